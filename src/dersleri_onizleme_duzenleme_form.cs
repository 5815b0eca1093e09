/*
 * Lists the shared course table Ana_Sayfa.dersler_vt_tbl in a read-only grid and edits one course
 * at a time. Clicking a cell's content picks that row and copies its term, name, credit and type
 * into the fields below. The update button checks those fields and writes them back into the same
 * table row. dgw_index carries the picked row from the click to the update and stays -1 until a
 * click picks one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nordelio
{
    public class dersleri_onizleme_duzenleme_form : Form
    {
        private System.Windows.Forms.DataGridView dersler_dgw;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox donem_tb;
        private System.Windows.Forms.TextBox adi_tb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kredi_tb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox turu_cb;
        private System.Windows.Forms.Button guncelle;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds an index into dersler_vt_tbl.Rows, not a position in the grid.
        /// </summary>
        private int dgw_index = -1;
        public dersleri_onizleme_duzenleme_form()
        {
            InitializeComponent();
        }

        private void dersleri_onizleme_duzenleme_Load(object sender, EventArgs e)
        {
            dersler_dgw.DataSource = Ana_Sayfa.dersler_vt_tbl;
            // Taking okul_turu out of the grid's columns only hides it; the column stays in the
            // table.
            dersler_dgw.Columns.Remove("okul_turu");
            dersler_dgw.Columns["ders_no"].HeaderText = "Ders no";
            dersler_dgw.Columns["ders_donem"].HeaderText = "Ders Dönemi";
            dersler_dgw.Columns["ders_adi"].HeaderText = "Ders Adı";
            dersler_dgw.Columns["ders_kredi"].HeaderText = "Ders Kredisi";
            dersler_dgw.Columns["ders_turu"].HeaderText = "Ders türü";
        }

        /// <summary>
        /// CellContentClick fires for a click on a cell's content, such as its text, and not for a
        /// click on blank space inside the cell.
        /// </summary>
        private void dersler_dgw_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked grid row's own table row is looked up, so a grid sorted by a column
            // header still edits the course it shows.
            dgw_index = Ana_Sayfa.dersler_vt_tbl.Rows.IndexOf(((System.Data.DataRowView)dersler_dgw.CurrentRow.DataBoundItem).Row);
            if (dgw_index < 0)
            { }
            else
            {
                donem_tb.Text = Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_donem"].ToString();
                adi_tb.Text = Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_adi"].ToString();
                kredi_tb.Text = Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_kredi"].ToString();
                // turu_cb is a drop-down list, so setting Text selects the item with the same
                // text.
                turu_cb.Text = Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_turu"].ToString();
            }
        }

        private void guncelle_Click(object sender, EventArgs e)
        {
            if (dgw_index < 0)
            {
                MessageBox.Show("Her hangi bir dersin yazısına tıklayın ve ders bilgilerinin listelenmesini sağlayın. Ardından istediğiniz değişiklikleri yapıp GÜNCELLE butonuna tıklayın");
                return;
            }

            // Convert.ToInt32 throws on text that is not a whole number, including empty text, and
            // the catch turns that into the message. Values such as 0 or -2 do parse, and the < 1
            // check stops them.
            try
            {
                if (Convert.ToInt32(donem_tb.Text) < 1)
                {
                    MessageBox.Show("Dönem bilgisi 1'den küçük olmaz.");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Dönem bilgisi sayı olmalıdır.");
                return;
            }

            // Only emptiness is checked, so a name made only of spaces passes.
            if(adi_tb.Text.Length<1)
            {
                MessageBox.Show("Ders Adı boş geçilemez.");
                return;
            }

            try
            {
                if (Convert.ToInt32(kredi_tb.Text) < 1)
                {
                    MessageBox.Show("Ders kredisi 1'den küçük olmaz.");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Ders kredisi sayı olmalıdır.");
                return;
            }

            // The checks above ensure that term and credit are whole numbers of at least 1 before
            // anything is written. The grid is bound to this table, so the edited row shows the
            // new values without rebinding.
            Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_donem"] = donem_tb.Text;
            Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_adi"] = adi_tb.Text;
            Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_kredi"] = kredi_tb.Text;
            Ana_Sayfa.dersler_vt_tbl.Rows[dgw_index]["ders_turu"] = turu_cb.Text;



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
            this.dersler_dgw = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.donem_tb = new System.Windows.Forms.TextBox();
            this.adi_tb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kredi_tb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.turu_cb = new System.Windows.Forms.ComboBox();
            this.guncelle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dersler_dgw)).BeginInit();
            this.SuspendLayout();
            // 
            // dersler_dgw
            // 
            this.dersler_dgw.AllowUserToAddRows = false;
            this.dersler_dgw.AllowUserToDeleteRows = false;
            this.dersler_dgw.AllowUserToOrderColumns = true;
            this.dersler_dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dersler_dgw.Location = new System.Drawing.Point(15, 12);
            this.dersler_dgw.Name = "dersler_dgw";
            this.dersler_dgw.ReadOnly = true;
            this.dersler_dgw.Size = new System.Drawing.Size(956, 462);
            this.dersler_dgw.TabIndex = 24;
            this.dersler_dgw.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dersler_dgw_CellContentClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 489);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Ders Dönem:";
            // 
            // donem_tb
            // 
            this.donem_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.donem_tb.Location = new System.Drawing.Point(101, 486);
            this.donem_tb.Name = "donem_tb";
            this.donem_tb.Size = new System.Drawing.Size(29, 22);
            this.donem_tb.TabIndex = 26;
            // 
            // adi_tb
            // 
            this.adi_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.adi_tb.Location = new System.Drawing.Point(208, 486);
            this.adi_tb.Name = "adi_tb";
            this.adi_tb.Size = new System.Drawing.Size(172, 22);
            this.adi_tb.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(143, 489);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 27;
            this.label2.Text = "Ders Adı:";
            // 
            // kredi_tb
            // 
            this.kredi_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kredi_tb.Location = new System.Drawing.Point(477, 486);
            this.kredi_tb.Name = "kredi_tb";
            this.kredi_tb.Size = new System.Drawing.Size(31, 22);
            this.kredi_tb.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(402, 489);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 16);
            this.label3.TabIndex = 29;
            this.label3.Text = "Ders Kredi:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(525, 489);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.TabIndex = 31;
            this.label4.Text = "Ders Türü:";
            // 
            // turu_cb
            // 
            this.turu_cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turu_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.turu_cb.FormattingEnabled = true;
            this.turu_cb.Items.AddRange(new object[] {
            "Zorunlu Geçme",
            "Zorunlu"});
            this.turu_cb.Location = new System.Drawing.Point(596, 485);
            this.turu_cb.Name = "turu_cb";
            this.turu_cb.Size = new System.Drawing.Size(121, 24);
            this.turu_cb.TabIndex = 32;
            // 
            // guncelle
            // 
            this.guncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.guncelle.Location = new System.Drawing.Point(772, 484);
            this.guncelle.Name = "guncelle";
            this.guncelle.Size = new System.Drawing.Size(199, 24);
            this.guncelle.TabIndex = 33;
            this.guncelle.Text = "GÜNCELLE";
            this.guncelle.UseVisualStyleBackColor = true;
            this.guncelle.Click += new System.EventHandler(this.guncelle_Click);
            // 
            // dersleri_onizleme_duzenleme_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 516);
            this.Controls.Add(this.guncelle);
            this.Controls.Add(this.turu_cb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.kredi_tb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.adi_tb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.donem_tb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dersler_dgw);
            this.Name = "dersleri_onizleme_duzenleme_form";
            this.Text = "Dersleri Önizleme ve Düzenleme";
            this.Load += new System.EventHandler(this.dersleri_onizleme_duzenleme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dersler_dgw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
