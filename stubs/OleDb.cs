// Stand-in for the Access engine's OLE DB provider (Microsoft.ACE.OLEDB.12.0), which Mono lacks.
// Only the members that Ana_Sayfa.excel_tablosu_sec_Click calls. The workbook is read by the
// ExcelDataReader package; the rows come with the types the Access engine gives: a column of
// numbers as double, text as string, an empty cell as DBNull.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly DbConnectionStringBuilder baglanti = new DbConnectionStringBuilder();
        internal IExcelDataReader okuyucu;

        public OleDbConnection(string baglanti_metni)
        {
            baglanti.ConnectionString = baglanti_metni;
        }

        internal bool basliklar_ilk_satirda
        {
            get { return Regex.IsMatch(baglanti["Extended Properties"].ToString(), @"HDR\s*=\s*YES", RegexOptions.IgnoreCase); }
        }

        public void Open()
        {
            // A file that is not a workbook throws here, as the Access engine does.
            okuyucu = ExcelReaderFactory.CreateReader(File.OpenRead(baglanti["Data Source"].ToString()));
        }

        public void Close()
        {
            okuyucu?.Dispose();
        }
    }

    public class OleDbCommand
    {
        private readonly string komut_metni;
        private readonly OleDbConnection baglanti;

        public OleDbCommand(string komut_metni, OleDbConnection baglanti)
        {
            this.komut_metni = komut_metni;
            this.baglanti = baglanti;
        }

        public IDataReader ExecuteReader()
        {
            // "SELECT * FROM [s$]" names the sheet s.
            string sayfa_adi = Regex.Match(komut_metni, @"\[(.+)\$\]").Groups[1].Value;
            IExcelDataReader okuyucu = baglanti.okuyucu;
            while (okuyucu.Name != sayfa_adi)
            {
                if (!okuyucu.NextResult())
                {
                    throw new InvalidOperationException("'" + sayfa_adi + "$' sayfası bulunamadı.");
                }
            }
            List<object[]> satirlar = new List<object[]>();
            while (okuyucu.Read())
            {
                object[] satir = new object[okuyucu.FieldCount];
                for (int k = 0; k < satir.Length; k++)
                {
                    satir[k] = okuyucu.GetValue(k);
                }
                satirlar.Add(satir);
            }
            int kolon_sayisi = satirlar.Count == 0 ? 0 : satirlar.Max(s => s.Length);
            object[] basliklar = baglanti.basliklar_ilk_satirda && satirlar.Count > 0 ? satirlar[0] : new object[kolon_sayisi];
            List<object[]> veriler = satirlar.Skip(baglanti.basliklar_ilk_satirda ? 1 : 0).ToList();

            DataTable tablo = new DataTable(sayfa_adi);
            for (int k = 0; k < kolon_sayisi; k++)
            {
                string ad = k < basliklar.Length && basliklar[k] != null ? basliklar[k].ToString() : "F" + (k + 1);
                bool sayi = veriler.All(s => k >= s.Length || s[k] == null || s[k] is double);
                tablo.Columns.Add(ad, sayi ? typeof(double) : typeof(string));
            }
            foreach (object[] satir in veriler)
            {
                DataRow dr = tablo.NewRow();
                for (int k = 0; k < satir.Length; k++)
                {
                    dr[k] = satir[k] == null ? DBNull.Value : (tablo.Columns[k].DataType == typeof(double) ? satir[k] : satir[k].ToString());
                }
                tablo.Rows.Add(dr);
            }
            return tablo.CreateDataReader();
        }
    }
}
