using System;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Refit;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    public partial class ZleceniaOdbioruOdpadow_Lista : DevExpress.XtraEditors.XtraForm
    {
        public ZleceniaOdbioruOdpadow_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskGenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void PrzyciskGenerujFakture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Marks each selected order as finished, posts it to the web service and saves it locally
        /// when the service accepts it; otherwise its status is put back and the error shown.
        /// </summary>
        private void PrzyciskZamknijZlecenie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (ZlecenieOdDostawcy zlecenie in WidokListy.GetSelectedRows().Select(wiersz => WidokListy.GetRow(wiersz)).Cast<ZlecenieOdDostawcy>())
            {
                var poprzedniStatus = zlecenie.Status;
                zlecenie.Status = StatusyZamowien.Zakonczone;
                // The token is the aToken stored under key 10; if there is none, an empty unsaved
                // one is created, and no Authorization header is set from its null values.
                aToken token = MainForm.DaneFirmy.GetObjectByKey<aToken>(10);
                if (token == null)
                    token = new aToken(MainForm.DaneFirmy);

                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(MainForm.PobierzSerwisOdpady_Url());


                    // Send the order as JSON with the token as the Authorization header.
                    if (!string.IsNullOrEmpty(token.TokenType))
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(token.TokenType, token.AccessToken);
                    HttpContent c = new StringContent(JsonConvert.SerializeObject(zlecenie), Encoding.UTF8, "application/json");

                    // Blocking call on the UI thread; the form waits for each order in turn.
                    var response = httpClient.PostAsync("api/ZleceniaOdbioruOdpadow/ZmienStatusZlecenia", c).GetAwaiter().GetResult();
                    string responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Saved only when the web service accepted the status change.
                    if (response.IsSuccessStatusCode)
                        zlecenie.Save();
                    else
                    {
                        zlecenie.Status = poprzedniStatus;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Nie udało się zmienić statusu zlecenia: " + response.StatusCode);
                    }
                    MainForm.OddajTokenSerwisOdpady();
                }
            }
        }

    }
}
