using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nordelio.Tests
{
    /// <summary>
    /// Under Mono the runner's app domain does not read the test assembly's configuration file (the
    /// program's own src/app.config, copied beside it), so its service address is applied by hand.
    /// </summary>
    public class ProgramAyarlari
    {
        public ProgramAyarlari()
        {
            System.Xml.XmlDocument ayar = new System.Xml.XmlDocument();
            ayar.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            Properties.Settings.Default["nordelio_welmetix_istek"] = ayar.SelectSingleNode("//setting[@name='nordelio_welmetix_istek']/value").InnerText;
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramKoleksiyonu : ICollectionFixture<ProgramAyarlari>
    {
    }

    /// <summary>
    /// Answers the modal windows that a handler opens, as a user would: a WinForms timer looks for
    /// each new modal window, records its text (a message box's message, another window's title)
    /// and answers it: a message box with its OK button, any other window with <c>cevap</c>, after
    /// which it is closed. A failure inside <c>cevap</c> is thrown again when the action ends.
    /// </summary>
    internal static class Diyalog
    {
        private static int derinlik;

        internal static List<string> Yanitla(Action eylem, Action<Form> cevap = null)
        {
            List<string> metinler = new List<string>();
            Exception hata = null;
            // Windows already open belong to an outer call.
            List<Form> oncekiler = Application.OpenForms.Cast<Form>().ToList();
            HashSet<Form> yanitlananlar = new HashSet<Form>(oncekiler);
            Timer zamanlayici = new Timer { Interval = 50 };
            int benim_derinligim = ++derinlik;
            zamanlayici.Tick += (s, e) =>
            {
                // Only the innermost call answers.
                if (benim_derinligim != derinlik)
                {
                    return;
                }
                foreach (Form pencere in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!pencere.Modal || !pencere.Visible || !yanitlananlar.Add(pencere))
                    {
                        continue;
                    }
                    FieldInfo mesaj = pencere.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    metinler.Add(mesaj != null ? (string)mesaj.GetValue(pencere) : pencere.Text);
                    // Answered outside the tick, so that the windows it opens in turn are answered too.
                    Form p = pencere;
                    pencere.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (mesaj != null)
                            {
                                p.DialogResult = DialogResult.OK;
                            }
                            else if (cevap != null)
                            {
                                cevap(p);
                            }
                        }
                        catch (Exception e2)
                        {
                            hata = hata ?? e2;
                        }
                        finally
                        {
                            if (p.Visible)
                            {
                                p.Close();
                            }
                        }
                    }));
                }
            };
            zamanlayici.Start();
            try
            {
                eylem();
            }
            finally
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
                derinlik--;
            }
            // The program leaves the windows it showed to the finalizer, which under Mono fails
            // once their owner is disposed.
            foreach (Form pencere in yanitlananlar.Except(oncekiler).Where(p => p.GetType().Assembly == typeof(Ana_Sayfa).Assembly))
            {
                pencere.Dispose();
            }
            if (hata != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(hata).Throw();
            }
            return metinler;
        }

        /// <summary>Shows the main window as the program does, so that its Load runs.</summary>
        internal static Ana_Sayfa AnaSayfaAc()
        {
            Ana_Sayfa ana = new Ana_Sayfa();
            Yanitla(() =>
            {
                ana.Show();
                Application.DoEvents();
            });
            return ana;
        }

        /// <summary>Answers the file dialog by typing the path and pressing its open button.</summary>
        internal static void DosyaSec(Form pencere, string yol)
        {
            List<Control> kontroller = Tumu(pencere).ToList();
            kontroller.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = yol;
            kontroller.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        private static IEnumerable<Control> Tumu(Control kontrol)
        {
            foreach (Control c in kontrol.Controls)
            {
                yield return c;
                foreach (Control alt in Tumu(c))
                {
                    yield return alt;
                }
            }
        }

        internal static T Kontrol<T>(Control pencere, string ad) where T : class
        {
            return pencere.Controls.Find(ad, true).Cast<object>().FirstOrDefault() as T
                ?? (T)pencere.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pencere);
        }

        internal static void Tikla(Control pencere, string dugme)
        {
            Kontrol<Button>(pencere, dugme).PerformClick();
        }
    }

    /// <summary>Writes a one-sheet .xlsx workbook: the sheet s, one row a line, null for an empty cell.</summary>
    internal static class CalismaKitabi
    {
        internal static readonly object[] Basliklar = { "OGRENCI_NO", "ADI", "SOYADI", "DONEM", "DERS_ADI", "NOTU", "KREDI", "DERS_DURUMU", "OGRENCILIK_DURUM" };

        internal static string Yaz(params object[][] satirlar)
        {
            string yol = Path.Combine(Path.GetTempPath(), "ogrenciler_" + Guid.NewGuid().ToString("N") + ".xlsx");
            StringBuilder sayfa = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int i = 0; i < satirlar.Length; i++)
            {
                sayfa.Append("<row r=\"" + (i + 1) + "\">");
                for (int k = 0; k < satirlar[i].Length; k++)
                {
                    string hucre = (char)('A' + k) + (i + 1).ToString();
                    object deger = satirlar[i][k];
                    if (deger is string)
                    {
                        sayfa.Append("<c r=\"" + hucre + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape((string)deger) + "</t></is></c>");
                    }
                    else if (deger != null)
                    {
                        sayfa.Append("<c r=\"" + hucre + "\"><v>" + Convert.ToString(deger, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>");
                    }
                }
                sayfa.Append("</row>");
            }
            sayfa.Append("</sheetData></worksheet>");
            const string iliski = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (ZipArchive zip = ZipFile.Open(yol, ZipArchiveMode.Create))
            {
                Parca(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Parca(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + iliski + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Parca(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + iliski + "\"><sheets><sheet name=\"s\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Parca(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + iliski + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Parca(zip, "xl/worksheets/sheet1.xml", sayfa.ToString());
            }
            return yol;
        }

        private static void Parca(ZipArchive zip, string ad, string icerik)
        {
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(ad).Open(), new UTF8Encoding(false)))
            {
                w.Write(icerik);
            }
        }
    }
}
