namespace nordelio
{
    partial class lisans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lisans_kisi_say = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aciklama = new System.Windows.Forms.Label();
            this.lisans_iste = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lisans_kisi_say
            // 
            this.lisans_kisi_say.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lisans_kisi_say.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lisans_kisi_say.FormattingEnabled = true;
            this.lisans_kisi_say.Location = new System.Drawing.Point(177, 13);
            this.lisans_kisi_say.Name = "lisans_kisi_say";
            this.lisans_kisi_say.Size = new System.Drawing.Size(121, 21);
            this.lisans_kisi_say.TabIndex = 0;
            this.lisans_kisi_say.SelectedIndexChanged += new System.EventHandler(this.lisans_kisi_say_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Lisans kişi sayısı seç:";
            // 
            // aciklama
            // 
            this.aciklama.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.aciklama.Location = new System.Drawing.Point(12, 41);
            this.aciklama.Name = "aciklama";
            this.aciklama.Size = new System.Drawing.Size(476, 135);
            this.aciklama.TabIndex = 2;
            this.aciklama.Text = "...";
            // 
            // lisans_iste
            // 
            this.lisans_iste.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lisans_iste.Location = new System.Drawing.Point(17, 259);
            this.lisans_iste.Name = "lisans_iste";
            this.lisans_iste.Size = new System.Drawing.Size(273, 36);
            this.lisans_iste.TabIndex = 3;
            this.lisans_iste.Text = "Lisans İste (1 senelik)";
            this.lisans_iste.UseVisualStyleBackColor = true;
            this.lisans_iste.Click += new System.EventHandler(this.lisans_iste_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(15, 176);
            this.label2.MaximumSize = new System.Drawing.Size(480, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(473, 57);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ödeme yaparken açıklama kısmına yukarıdaki açıklamayı yazmalısınız!\r\nKurum kodunu" +
    "n doğru olduğuna eminseniz \"Lisans İste (1 senelik)\" butonuna basın. Program öde" +
    "me sonrası aktif olacaktır.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(15, 233);
            this.label3.MaximumSize = new System.Drawing.Size(480, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(274, 19);
            this.label3.TabIndex = 5;
            this.label3.Text = "Mesaj ile danışma hattı: 0500 000 00 00";
            // 
            // lisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 302);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lisans_iste);
            this.Controls.Add(this.aciklama);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lisans_kisi_say);
            this.Name = "lisans";
            this.Text = "Lisans";
            this.Load += new System.EventHandler(this.lisans_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox lisans_kisi_say;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label aciklama;
        private System.Windows.Forms.Button lisans_iste;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
