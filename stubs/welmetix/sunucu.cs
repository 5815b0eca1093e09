// Stand-in for the maker's web service (welmetix.istek), which can't be had here. It listens on
// http://127.0.0.1:8765/ and answers the SOAP 1.1 requests of the operations that the program
// calls, from the data in veri.xml beside it. lbskk and lbsbk stand for the licence server: they
// always refuse, with no rows. lebkkk prints a licence request to its log and grants nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace welmetix
{
    /// <summary>
    /// Loads veri.xml once at start, then answers requests one at a time. The name of the SOAP
    /// body's element picks the operation, and its child elements become parameters. A DataSet
    /// result is written as schema plus DiffGram, the form the generated client reads back.
    /// </summary>
    class sunucu
    {
        const string ns = "http://www.welmetix.com/etyonetim/istek.asmx";
        static DataSet veri = new DataSet();

        static void Main(string[] args)
        {
            veri.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "veri.xml"), XmlReadMode.ReadSchema);
            veri.AcceptChanges();
            HttpListener dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:8765/");
            dinleyici.Start();
            Console.WriteLine("welmetix.istek stand-in: http://127.0.0.1:8765/etyonetim/istek.asmx");
            while (true)
            {
                HttpListenerContext baglam = dinleyici.GetContext();
                try
                {
                    cevapla(baglam);
                }
                catch (Exception hata)
                {
                    Console.WriteLine(hata.Message);
                    baglam.Response.StatusCode = 500;
                    baglam.Response.Close();
                }
            }
        }

        static void cevapla(HttpListenerContext baglam)
        {
            XmlDocument istek = new XmlDocument();
            istek.Load(baglam.Request.InputStream);
            XmlNamespaceManager nsm = new XmlNamespaceManager(istek.NameTable);
            nsm.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlElement islem = (XmlElement)istek.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm);
            Dictionary<string, string> p = new Dictionary<string, string>();
            foreach (XmlNode n in islem.ChildNodes)
            {
                p[n.LocalName] = n.InnerText;
            }

            object sonuc;
            switch (islem.LocalName)
            {
                case "mpbs": sonuc = tablo("maol_prog_bil"); break;
                case "ots": sonuc = tablo("okul_turler"); break;
                case "lubs": sonuc = tablo("ucret_bil"); break;
                case "ads":
                    DataTable dersler = veri.Tables["dersler"].Clone();
                    string ot = p.ContainsKey("ot") ? p["ot"] : "";
                    foreach (DataRow dr in veri.Tables["dersler"].Rows)
                    {
                        if (dr["okul_turu"].ToString() == ot)
                        {
                            dersler.ImportRow(dr);
                        }
                    }
                    sonuc = kume(dersler);
                    break;
                case "lbskk": sonuc = kume(veri.Tables["lisans_bil_kk"].Clone()); break;
                case "lbsbk": sonuc = kume(veri.Tables["lisans_bil_bk"].Clone()); break;
                case "ia": sonuc = baglam.Request.RemoteEndPoint.Address.MapToIPv4().ToString(); break;
                case "lebkkk":
                    Console.WriteLine("Lisans isteği: kurum kodu " + p["kk"] + ", bilgisayar kodu " + p["bk"] + ", ücret " + p["lu"]);
                    sonuc = (short)1;
                    break;
                // Operations the generated client also declares, such as pbs, pva, s or dub, end
                // here as an HTTP 500 with an empty body instead of a SOAP answer.
                default: throw new InvalidOperationException("Bilinmeyen işlem: " + islem.LocalName);
            }

            MemoryStream govde = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(govde, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement(islem.LocalName + "Response", ns);
                w.WriteStartElement(islem.LocalName + "Result", ns);
                DataSet ds = sonuc as DataSet;
                if (ds != null)
                {
                    ds.WriteXmlSchema(w);
                    ds.WriteXml(w, XmlWriteMode.DiffGram);
                }
                else
                {
                    w.WriteString(sonuc.ToString());
                }
                w.WriteEndDocument();
            }
            baglam.Response.ContentType = "text/xml; charset=utf-8";
            baglam.Response.ContentLength64 = govde.Length;
            baglam.Response.OutputStream.Write(govde.ToArray(), 0, (int)govde.Length);
            baglam.Response.Close();
        }

        static DataSet tablo(string ad)
        {
            return kume(veri.Tables[ad].Copy());
        }

        static DataSet kume(DataTable tablo)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(tablo);
            return ds;
        }
    }
}
