namespace nordelio
{
    partial class Ana_Sayfa
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dersleri_onizleme_duzenleme = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.eklenebilecek_dersler_cb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.okul_turu_cb = new System.Windows.Forms.ComboBox();
            this.oniki_cikar_btn = new System.Windows.Forms.Button();
            this.oniki_ekle_btn = new System.Windows.Forms.Button();
            this.onbir_cikar_btn = new System.Windows.Forms.Button();
            this.onbir_ekle_btn = new System.Windows.Forms.Button();
            this.on_cikar_btn = new System.Windows.Forms.Button();
            this.on_ekle_btn = new System.Windows.Forms.Button();
            this.dokuz_cikar_btn = new System.Windows.Forms.Button();
            this.dokuz_ekle_btn = new System.Windows.Forms.Button();
            this.oniki_listbox = new System.Windows.Forms.ListBox();
            this.oniki_lb = new System.Windows.Forms.Label();
            this.onbir_listbox = new System.Windows.Forms.ListBox();
            this.onbir_lb = new System.Windows.Forms.Label();
            this.on_listbox = new System.Windows.Forms.ListBox();
            this.on_lb = new System.Windows.Forms.Label();
            this.dokuz_listbox = new System.Windows.Forms.ListBox();
            this.dokuz_lb = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.donem_cb = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbl_donem_ders_yap_cb = new System.Windows.Forms.CheckBox();
            this.sira_asagi = new System.Windows.Forms.Button();
            this.sira_yukari = new System.Windows.Forms.Button();
            this.tablo_kolonlari_cbl = new System.Windows.Forms.CheckedListBox();
            this.sinif_belirleme_tbl_ac = new System.Windows.Forms.Button();
            this.excel_tablosu_sec = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lisans_bilgileri = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.kurum_kodu_tb = new System.Windows.Forms.TextBox();
            this.lisans_iste = new System.Windows.Forms.Button();
            this.dos_sec = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox1.Controls.Add(this.dersleri_onizleme_duzenleme);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.eklenebilecek_dersler_cb);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.okul_turu_cb);
            this.groupBox1.Controls.Add(this.oniki_cikar_btn);
            this.groupBox1.Controls.Add(this.oniki_ekle_btn);
            this.groupBox1.Controls.Add(this.onbir_cikar_btn);
            this.groupBox1.Controls.Add(this.onbir_ekle_btn);
            this.groupBox1.Controls.Add(this.on_cikar_btn);
            this.groupBox1.Controls.Add(this.on_ekle_btn);
            this.groupBox1.Controls.Add(this.dokuz_cikar_btn);
            this.groupBox1.Controls.Add(this.dokuz_ekle_btn);
            this.groupBox1.Controls.Add(this.oniki_listbox);
            this.groupBox1.Controls.Add(this.oniki_lb);
            this.groupBox1.Controls.Add(this.onbir_listbox);
            this.groupBox1.Controls.Add(this.onbir_lb);
            this.groupBox1.Controls.Add(this.on_listbox);
            this.groupBox1.Controls.Add(this.on_lb);
            this.groupBox1.Controls.Add(this.dokuz_listbox);
            this.groupBox1.Controls.Add(this.dokuz_lb);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.donem_cb);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(959, 292);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dönem ve Dersleri";
            // 
            // dersleri_onizleme_duzenleme
            // 
            this.dersleri_onizleme_duzenleme.Location = new System.Drawing.Point(769, 78);
            this.dersleri_onizleme_duzenleme.Name = "dersleri_onizleme_duzenleme";
            this.dersleri_onizleme_duzenleme.Size = new System.Drawing.Size(177, 44);
            this.dersleri_onizleme_duzenleme.TabIndex = 22;
            this.dersleri_onizleme_duzenleme.Text = "Dersleri Önizleme\r\nve Düzenleme";
            this.dersleri_onizleme_duzenleme.UseVisualStyleBackColor = true;
            this.dersleri_onizleme_duzenleme.Click += new System.EventHandler(this.dersleri_onizleme_duzenleme_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(16, 263);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(294, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "Herhangi bir listeye eklemek için ders seçiniz:";
            // 
            // eklenebilecek_dersler_cb
            // 
            this.eklenebilecek_dersler_cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eklenebilecek_dersler_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.eklenebilecek_dersler_cb.FormattingEnabled = true;
            this.eklenebilecek_dersler_cb.Location = new System.Drawing.Point(315, 260);
            this.eklenebilecek_dersler_cb.Name = "eklenebilecek_dersler_cb";
            this.eklenebilecek_dersler_cb.Size = new System.Drawing.Size(447, 24);
            this.eklenebilecek_dersler_cb.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(13, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 34);
            this.label2.TabIndex = 19;
            this.label2.Text = "Okul Türünü Seçiniz:\r\n(Dersler sıfırlanır. Dönem 1 olur)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // okul_turu_cb
            // 
            this.okul_turu_cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.okul_turu_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.okul_turu_cb.FormattingEnabled = true;
            this.okul_turu_cb.Location = new System.Drawing.Point(229, 22);
            this.okul_turu_cb.Name = "okul_turu_cb";
            this.okul_turu_cb.Size = new System.Drawing.Size(234, 24);
            this.okul_turu_cb.TabIndex = 18;
            this.okul_turu_cb.SelectedIndexChanged += new System.EventHandler(this.okul_turu_cb_SelectedIndexChanged);
            // 
            // oniki_cikar_btn
            // 
            this.oniki_cikar_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.oniki_cikar_btn.Location = new System.Drawing.Point(608, 229);
            this.oniki_cikar_btn.Name = "oniki_cikar_btn";
            this.oniki_cikar_btn.Size = new System.Drawing.Size(130, 23);
            this.oniki_cikar_btn.TabIndex = 17;
            this.oniki_cikar_btn.Text = "Zorunlu Dersi Sil";
            this.oniki_cikar_btn.UseVisualStyleBackColor = true;
            this.oniki_cikar_btn.Click += new System.EventHandler(this.oniki_cikar_btn_Click);
            // 
            // oniki_ekle_btn
            // 
            this.oniki_ekle_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.oniki_ekle_btn.Location = new System.Drawing.Point(608, 200);
            this.oniki_ekle_btn.Name = "oniki_ekle_btn";
            this.oniki_ekle_btn.Size = new System.Drawing.Size(130, 23);
            this.oniki_ekle_btn.TabIndex = 16;
            this.oniki_ekle_btn.Text = "Zorunlu Ders Ekle";
            this.oniki_ekle_btn.UseVisualStyleBackColor = true;
            this.oniki_ekle_btn.Click += new System.EventHandler(this.oniki_ekle_btn_Click);
            // 
            // onbir_cikar_btn
            // 
            this.onbir_cikar_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.onbir_cikar_btn.Location = new System.Drawing.Point(420, 229);
            this.onbir_cikar_btn.Name = "onbir_cikar_btn";
            this.onbir_cikar_btn.Size = new System.Drawing.Size(130, 23);
            this.onbir_cikar_btn.TabIndex = 15;
            this.onbir_cikar_btn.Text = "Zorunlu Dersi Sil";
            this.onbir_cikar_btn.UseVisualStyleBackColor = true;
            this.onbir_cikar_btn.Click += new System.EventHandler(this.onbir_cikar_btn_Click);
            // 
            // onbir_ekle_btn
            // 
            this.onbir_ekle_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.onbir_ekle_btn.Location = new System.Drawing.Point(420, 200);
            this.onbir_ekle_btn.Name = "onbir_ekle_btn";
            this.onbir_ekle_btn.Size = new System.Drawing.Size(130, 23);
            this.onbir_ekle_btn.TabIndex = 14;
            this.onbir_ekle_btn.Text = "Zorunlu Ders Ekle";
            this.onbir_ekle_btn.UseVisualStyleBackColor = true;
            this.onbir_ekle_btn.Click += new System.EventHandler(this.onbir_ekle_btn_Click);
            // 
            // on_cikar_btn
            // 
            this.on_cikar_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.on_cikar_btn.Location = new System.Drawing.Point(232, 229);
            this.on_cikar_btn.Name = "on_cikar_btn";
            this.on_cikar_btn.Size = new System.Drawing.Size(130, 23);
            this.on_cikar_btn.TabIndex = 13;
            this.on_cikar_btn.Text = "Zorunlu Dersi Sil";
            this.on_cikar_btn.UseVisualStyleBackColor = true;
            this.on_cikar_btn.Click += new System.EventHandler(this.on_cikar_btn_Click);
            // 
            // on_ekle_btn
            // 
            this.on_ekle_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.on_ekle_btn.Location = new System.Drawing.Point(232, 200);
            this.on_ekle_btn.Name = "on_ekle_btn";
            this.on_ekle_btn.Size = new System.Drawing.Size(130, 23);
            this.on_ekle_btn.TabIndex = 12;
            this.on_ekle_btn.Text = "Zorunlu Ders Ekle";
            this.on_ekle_btn.UseVisualStyleBackColor = true;
            this.on_ekle_btn.Click += new System.EventHandler(this.on_ekle_btn_Click);
            // 
            // dokuz_cikar_btn
            // 
            this.dokuz_cikar_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dokuz_cikar_btn.Location = new System.Drawing.Point(44, 229);
            this.dokuz_cikar_btn.Name = "dokuz_cikar_btn";
            this.dokuz_cikar_btn.Size = new System.Drawing.Size(130, 23);
            this.dokuz_cikar_btn.TabIndex = 11;
            this.dokuz_cikar_btn.Text = "Zorunlu Dersi Sil";
            this.dokuz_cikar_btn.UseVisualStyleBackColor = true;
            this.dokuz_cikar_btn.Click += new System.EventHandler(this.dokuz_cikar_btn_Click);
            // 
            // dokuz_ekle_btn
            // 
            this.dokuz_ekle_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dokuz_ekle_btn.Location = new System.Drawing.Point(44, 200);
            this.dokuz_ekle_btn.Name = "dokuz_ekle_btn";
            this.dokuz_ekle_btn.Size = new System.Drawing.Size(130, 23);
            this.dokuz_ekle_btn.TabIndex = 10;
            this.dokuz_ekle_btn.Text = "Zorunlu Ders Ekle";
            this.dokuz_ekle_btn.UseVisualStyleBackColor = true;
            this.dokuz_ekle_btn.Click += new System.EventHandler(this.dokuz_ekle_btn_Click);
            // 
            // oniki_listbox
            // 
            this.oniki_listbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.oniki_listbox.FormattingEnabled = true;
            this.oniki_listbox.ItemHeight = 16;
            this.oniki_listbox.Location = new System.Drawing.Point(580, 78);
            this.oniki_listbox.Name = "oniki_listbox";
            this.oniki_listbox.Size = new System.Drawing.Size(182, 116);
            this.oniki_listbox.TabIndex = 9;
            // 
            // oniki_lb
            // 
            this.oniki_lb.AutoSize = true;
            this.oniki_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.oniki_lb.Location = new System.Drawing.Point(598, 58);
            this.oniki_lb.Name = "oniki_lb";
            this.oniki_lb.Size = new System.Drawing.Size(134, 17);
            this.oniki_lb.TabIndex = 8;
            this.oniki_lb.Text = "12. Sınıf (7. Dönem)";
            // 
            // onbir_listbox
            // 
            this.onbir_listbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.onbir_listbox.FormattingEnabled = true;
            this.onbir_listbox.HorizontalScrollbar = true;
            this.onbir_listbox.ItemHeight = 16;
            this.onbir_listbox.Location = new System.Drawing.Point(392, 78);
            this.onbir_listbox.Name = "onbir_listbox";
            this.onbir_listbox.Size = new System.Drawing.Size(182, 116);
            this.onbir_listbox.TabIndex = 7;
            // 
            // onbir_lb
            // 
            this.onbir_lb.AutoSize = true;
            this.onbir_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.onbir_lb.Location = new System.Drawing.Point(413, 58);
            this.onbir_lb.Name = "onbir_lb";
            this.onbir_lb.Size = new System.Drawing.Size(134, 17);
            this.onbir_lb.TabIndex = 6;
            this.onbir_lb.Text = "11. Sınıf (5. Dönem)";
            // 
            // on_listbox
            // 
            this.on_listbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.on_listbox.FormattingEnabled = true;
            this.on_listbox.ItemHeight = 16;
            this.on_listbox.Location = new System.Drawing.Point(204, 78);
            this.on_listbox.Name = "on_listbox";
            this.on_listbox.Size = new System.Drawing.Size(182, 116);
            this.on_listbox.TabIndex = 5;
            // 
            // on_lb
            // 
            this.on_lb.AutoSize = true;
            this.on_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.on_lb.Location = new System.Drawing.Point(223, 58);
            this.on_lb.Name = "on_lb";
            this.on_lb.Size = new System.Drawing.Size(134, 17);
            this.on_lb.TabIndex = 4;
            this.on_lb.Text = "10. Sınıf (3. Dönem)";
            // 
            // dokuz_listbox
            // 
            this.dokuz_listbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dokuz_listbox.FormattingEnabled = true;
            this.dokuz_listbox.ItemHeight = 16;
            this.dokuz_listbox.Location = new System.Drawing.Point(16, 78);
            this.dokuz_listbox.Name = "dokuz_listbox";
            this.dokuz_listbox.Size = new System.Drawing.Size(182, 116);
            this.dokuz_listbox.TabIndex = 3;
            // 
            // dokuz_lb
            // 
            this.dokuz_lb.AutoSize = true;
            this.dokuz_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dokuz_lb.Location = new System.Drawing.Point(41, 58);
            this.dokuz_lb.Name = "dokuz_lb";
            this.dokuz_lb.Size = new System.Drawing.Size(126, 17);
            this.dokuz_lb.TabIndex = 2;
            this.dokuz_lb.Text = "9. Sınıf (1. Dönem)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(509, 25);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(204, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bulunduğunuz Dönemi Seçiniz:";
            // 
            // donem_cb
            // 
            this.donem_cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.donem_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.donem_cb.FormattingEnabled = true;
            this.donem_cb.Items.AddRange(new object[] {
            "1",
            "2"});
            this.donem_cb.Location = new System.Drawing.Point(714, 22);
            this.donem_cb.Name = "donem_cb";
            this.donem_cb.Size = new System.Drawing.Size(48, 24);
            this.donem_cb.TabIndex = 0;
            this.donem_cb.SelectedIndexChanged += new System.EventHandler(this.donem_cb_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox2.Controls.Add(this.tbl_donem_ders_yap_cb);
            this.groupBox2.Controls.Add(this.sira_asagi);
            this.groupBox2.Controls.Add(this.sira_yukari);
            this.groupBox2.Controls.Add(this.tablo_kolonlari_cbl);
            this.groupBox2.Controls.Add(this.sinif_belirleme_tbl_ac);
            this.groupBox2.Controls.Add(this.excel_tablosu_sec);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.Location = new System.Drawing.Point(12, 346);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(959, 256);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Öğrenci tablosunu seç, gösterilecek alanları sıralı belirle ve ayrıntılı öğrenci tablosunu aç";
            // 
            // tbl_donem_ders_yap_cb
            // 
            this.tbl_donem_ders_yap_cb.AutoSize = true;
            this.tbl_donem_ders_yap_cb.ForeColor = System.Drawing.Color.Red;
            this.tbl_donem_ders_yap_cb.Location = new System.Drawing.Point(211, 23);
            this.tbl_donem_ders_yap_cb.Name = "tbl_donem_ders_yap_cb";
            this.tbl_donem_ders_yap_cb.Size = new System.Drawing.Size(354, 21);
            this.tbl_donem_ders_yap_cb.TabIndex = 17;
            this.tbl_donem_ders_yap_cb.Text = "Seçilecek tablo dersleri dönem dersleri olsun";
            this.tbl_donem_ders_yap_cb.UseVisualStyleBackColor = true;
            this.tbl_donem_ders_yap_cb.CheckedChanged += new System.EventHandler(this.tbl_donem_ders_yap_cb_CheckedChanged);
            // 
            // sira_asagi
            // 
            this.sira_asagi.Location = new System.Drawing.Point(909, 158);
            this.sira_asagi.Name = "sira_asagi";
            this.sira_asagi.Size = new System.Drawing.Size(37, 43);
            this.sira_asagi.TabIndex = 16;
            this.sira_asagi.UseVisualStyleBackColor = true;
            this.sira_asagi.Click += new System.EventHandler(this.sira_asagi_Click);
            // 
            // sira_yukari
            // 
            this.sira_yukari.Location = new System.Drawing.Point(909, 97);
            this.sira_yukari.Name = "sira_yukari";
            this.sira_yukari.Size = new System.Drawing.Size(37, 43);
            this.sira_yukari.TabIndex = 15;
            this.sira_yukari.UseVisualStyleBackColor = true;
            this.sira_yukari.Click += new System.EventHandler(this.sira_yukari_Click);
            // 
            // tablo_kolonlari_cbl
            // 
            this.tablo_kolonlari_cbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tablo_kolonlari_cbl.FormattingEnabled = true;
            this.tablo_kolonlari_cbl.Items.AddRange(new object[] {
            "Öğrenci durumu (Aktif, Silik, Donuk)",
            "Okul hayatı boyunca kazanılan toplam yüzyüze kredisi",
            "Ders alımı açısından mezun olabilme durumu (zorunlu dersleri alıp, temel dersleri geçme)",
            "Son okuduğu/okuyor olduğu ve en son bulunması gereken dönem (son ders aldığı dönem dahil)",
            "Toplam ders aldığı dönem adedi (son ders aldığı dönem dahil)",
            "Kayıt yapmadığı veya hiç ders almadığı alt dönemler",
            "Öğrencinin başarılı olduğu tüm dersler (dönem listelerindeki dersler)",
            "Son ve önceki dönemlerden başarısız not aldığı dersler (Aynı derslerin en az biri zayıf olmalı ve hiçbiri geçmemeli - son ders aldığı dönem dahil)",
            "Son ve önceki dönemlerden hiç almadığı atladığı dersler (son ders aldığı dönem dahil)",
            "Son ve önceki dönemlerden devamsızlıktan kaldığı dersler (son ders aldığı dönem dahil)",
            "Son ve önceki dönemlerden aldığı ve sonuçsuz bırakılan dersler (son ders aldığı dönem dahil)"});
            this.tablo_kolonlari_cbl.Location = new System.Drawing.Point(9, 48);
            this.tablo_kolonlari_cbl.Name = "tablo_kolonlari_cbl";
            this.tablo_kolonlari_cbl.Size = new System.Drawing.Size(894, 202);
            this.tablo_kolonlari_cbl.TabIndex = 14;
            // 
            // sinif_belirleme_tbl_ac
            // 
            this.sinif_belirleme_tbl_ac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sinif_belirleme_tbl_ac.Location = new System.Drawing.Point(612, 20);
            this.sinif_belirleme_tbl_ac.Name = "sinif_belirleme_tbl_ac";
            this.sinif_belirleme_tbl_ac.Size = new System.Drawing.Size(291, 24);
            this.sinif_belirleme_tbl_ac.TabIndex = 13;
            this.sinif_belirleme_tbl_ac.Text = "MAÖL Ayrıntılı Öğrenci Tablosunu Aç";
            this.sinif_belirleme_tbl_ac.UseVisualStyleBackColor = true;
            this.sinif_belirleme_tbl_ac.Click += new System.EventHandler(this.sinif_belirleme_tbl_ac_Click);
            // 
            // excel_tablosu_sec
            // 
            this.excel_tablosu_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.excel_tablosu_sec.Location = new System.Drawing.Point(9, 21);
            this.excel_tablosu_sec.Name = "excel_tablosu_sec";
            this.excel_tablosu_sec.Size = new System.Drawing.Size(201, 24);
            this.excel_tablosu_sec.TabIndex = 11;
            this.excel_tablosu_sec.Text = "Excel Öğrenci Tablosu Seç";
            this.excel_tablosu_sec.UseVisualStyleBackColor = true;
            this.excel_tablosu_sec.Click += new System.EventHandler(this.excel_tablosu_sec_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(238, 245, 245);
            this.groupBox3.Controls.Add(this.lisans_bilgileri);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.kurum_kodu_tb);
            this.groupBox3.Controls.Add(this.lisans_iste);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox3.Location = new System.Drawing.Point(12, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(959, 37);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lisans Yönetimi";
            // 
            // lisans_bilgileri
            // 
            this.lisans_bilgileri.AutoSize = true;
            this.lisans_bilgileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lisans_bilgileri.Location = new System.Drawing.Point(7, 16);
            this.lisans_bilgileri.Name = "lisans_bilgileri";
            this.lisans_bilgileri.Size = new System.Drawing.Size(298, 17);
            this.lisans_bilgileri.TabIndex = 3;
            this.lisans_bilgileri.Text = "Giriş için kurum kodunuzu yazıp butona basın.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(573, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Kurum Kodu:";
            // 
            // kurum_kodu_tb
            // 
            this.kurum_kodu_tb.Location = new System.Drawing.Point(680, 13);
            this.kurum_kodu_tb.Name = "kurum_kodu_tb";
            this.kurum_kodu_tb.Size = new System.Drawing.Size(100, 23);
            this.kurum_kodu_tb.TabIndex = 1;
            // 
            // lisans_iste
            // 
            this.lisans_iste.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lisans_iste.Location = new System.Drawing.Point(785, 13);
            this.lisans_iste.Name = "lisans_iste";
            this.lisans_iste.Size = new System.Drawing.Size(161, 23);
            this.lisans_iste.TabIndex = 0;
            this.lisans_iste.Text = "Lisans İste/Sorgula";
            this.lisans_iste.UseVisualStyleBackColor = true;
            this.lisans_iste.Click += new System.EventHandler(this.lisans_iste_Click);
            // 
            // Ana_Sayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 608);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Ana_Sayfa";
            this.Text = "NORTEVIO Yüzyüze Bilgilendirme";
            this.Load += new System.EventHandler(this.Ana_Sayfa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox donem_cb;
        private System.Windows.Forms.Button oniki_cikar_btn;
        private System.Windows.Forms.Button oniki_ekle_btn;
        private System.Windows.Forms.Button onbir_cikar_btn;
        private System.Windows.Forms.Button onbir_ekle_btn;
        private System.Windows.Forms.Button on_cikar_btn;
        private System.Windows.Forms.Button on_ekle_btn;
        private System.Windows.Forms.Button dokuz_cikar_btn;
        private System.Windows.Forms.Button dokuz_ekle_btn;
        private System.Windows.Forms.ListBox oniki_listbox;
        private System.Windows.Forms.Label oniki_lb;
        private System.Windows.Forms.ListBox onbir_listbox;
        private System.Windows.Forms.Label onbir_lb;
        private System.Windows.Forms.ListBox on_listbox;
        private System.Windows.Forms.Label on_lb;
        private System.Windows.Forms.ListBox dokuz_listbox;
        private System.Windows.Forms.Label dokuz_lb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button sinif_belirleme_tbl_ac;
        private System.Windows.Forms.Button excel_tablosu_sec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox okul_turu_cb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox eklenebilecek_dersler_cb;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lisans_bilgileri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox kurum_kodu_tb;
        private System.Windows.Forms.Button lisans_iste;
        private System.Windows.Forms.OpenFileDialog dos_sec;
        private System.Windows.Forms.Button sira_yukari;
        private System.Windows.Forms.CheckedListBox tablo_kolonlari_cbl;
        private System.Windows.Forms.Button sira_asagi;
        private System.Windows.Forms.CheckBox tbl_donem_ders_yap_cb;
        private System.Windows.Forms.Button dersleri_onizleme_duzenleme;
    }
}
