// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that does not run here.
// Only the members that ayrintili_ogrenci_tablo.excel_doldur_Click calls. A sheet keeps what is
// written to it, and in place of the Excel window each written cell is printed to standard output.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Cells written through Value2 are kept per sheet and printed to standard output; Add ignores
    /// its template.
    /// </summary>
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }
    }

    public class Workbooks
    {
        public Workbook Add(object sablon)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
    }

    public class Sheets
    {
        private readonly Dictionary<int, Worksheet> sayfalar = new Dictionary<int, Worksheet>();

        public object this[object sira]
        {
            get
            {
                int no = Convert.ToInt32(sira);
                // Any index gets a new empty sheet on first use, unlike Excel, which throws for a
                // missing sheet.
                if (!sayfalar.ContainsKey(no))
                {
                    sayfalar[no] = new Worksheet();
                }
                return sayfalar[no];
            }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> hucreler = new Dictionary<Tuple<int, int>, object>();

        public Range Cells
        {
            get { return new Range(this, 0, 0); }
        }
    }

    public class Range
    {
        private readonly Worksheet sayfa;
        private readonly int satir, sutun;

        internal Range(Worksheet sayfa, int satir, int sutun)
        {
            this.sayfa = sayfa;
            this.satir = satir;
            this.sutun = sutun;
        }

        public object this[object satir, object sutun]
        {
            get { return new Range(sayfa, Convert.ToInt32(satir), Convert.ToInt32(sutun)); }
        }

        public object Value2
        {
            get
            {
                object deger;
                return sayfa.hucreler.TryGetValue(Tuple.Create(satir, sutun), out deger) ? deger : null;
            }
            set
            {
                sayfa.hucreler[Tuple.Create(satir, sutun)] = value;
                Console.WriteLine("Excel [" + satir + ", " + sutun + "]: " + value);
            }
        }
    }
}
