/*
 * Lets the user pick a license tier from a price table fetched from the web service, shows payment
 * instructions with that price and a reference made of the institution code and the first two
 * characters of the disk serial, and sends a license request for the chosen price. On load the
 * table fills the drop-down, and each selection change stores that row's price in secili_ucret,
 * which the button handler then sends. Both the table and the price are static, so every instance
 * of the form shares them.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace nordelio
{
    public partial class lisans : Form
    {
        //=============================================================================================================================================

        internal static System.Data.DataTable ucret_bil;

        //=============================================================================================================================================

        internal static short secili_ucret = 0;

        //=============================================================================================================================================

        public lisans()
        {            
            InitializeComponent();                
        }

        //=============================================================================================================================================

        private void lisans_Load(object sender, EventArgs e)
        {
            // Picks the table named "ucret_bil" out of the returned DataSet; if the service call
            // failed, the DataSet is empty and the lookup yields null.
            ucret_bil = istek.ws_ucret_bil_sec().Tables["ucret_bil"];
            lisans_kisi_say.DataSource = ucret_bil;
            lisans_kisi_say.DisplayMember = "fenbevia_ucret_kisi_aralik";
            // Selecting the first row makes secili_ucret and the instruction text reflect row 0 as
            // soon as the form opens.
            lisans_kisi_say.SelectedIndex = 0;
        }

        //=============================================================================================================================================

        private void lisans_kisi_say_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drop-down index is used directly as the row index, which holds because the
            // drop-down lists the table's rows in order; a price of 500 in that row gives
            // secili_ucret 500, and Convert.ToInt16 throws for values above 32767.
            secili_ucret = Convert.ToInt16(ucret_bil.Rows[lisans_kisi_say.SelectedIndex]["fenbevia_ucret_mik"]);

            // Indexes 0, 1 and 2 build identical text; any other index leaves the previous text
            // unchanged. The reference suffix needs a serial of at least two characters.
            if(lisans_kisi_say.SelectedIndex==0)
            {
                aciklama.Text = "Banka: Kuveyttürk-Isparta Şubesi\nHesap Adı: MEHMET YILMAZ\nHesap No:00000000\nIBAN:TR00 0000 0000 0000 0000 0000 00\nÜcret:"+secili_ucret+ " TL\nEFT/Havale Yaparken Yazılacak Açıklama:" + Ana_Sayfa.kurum_kodu + " "+Ana_Sayfa.hdd_seri_no.Substring(0, 2);
            }
            else if (lisans_kisi_say.SelectedIndex == 1)
            {
                aciklama.Text = "Banka: Kuveyttürk-Isparta Şubesi\nHesap Adı: MEHMET YILMAZ\nHesap No:00000000\nIBAN:TR00 0000 0000 0000 0000 0000 00\nÜcret:" + secili_ucret + " TL\nEFT/Havale Yaparken Yazılacak Açıklama:" + Ana_Sayfa.kurum_kodu + " " + Ana_Sayfa.hdd_seri_no.Substring(0, 2);
            }
            else if (lisans_kisi_say.SelectedIndex == 2)
            {
                aciklama.Text = "Banka: Kuveyttürk-Isparta Şubesi\nHesap Adı: MEHMET YILMAZ\nHesap No:00000000\nIBAN:TR00 0000 0000 0000 0000 0000 00\nÜcret:" + secili_ucret + " TL\nEFT/Havale Yaparken Yazılacak Açıklama:" + Ana_Sayfa.kurum_kodu + " " + Ana_Sayfa.hdd_seri_no.Substring(0, 2);
            }           
        }

        //=============================================================================================================================================

        private void lisans_iste_Click(object sender, EventArgs e)
        {
            // Only a return of 1 shows the confirmation; lisans_ekle returns 0 when the call
            // throws, and no message appears then.
            if(istek.lisans_ekle(Ana_Sayfa.kurum_kodu, Ana_Sayfa.hdd_seri_no, (short)(secili_ucret)) == 1)
            {
                     MessageBox.Show("Lisans isteğiniz gönderildi.");
            }
        }

        //=============================================================================================================================================
    }
}
