/*
 * Shows one travel-time result. On load, the page turns the Start and End ids from its query
 * string into the County entries of a CSV table. Then, if the network is up, it asks the
 * travel-time service for the text reply and hands it to ReadCallback, which writes the minutes
 * and the update time once the request completes.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using Microsoft.Phone.Controls;
using i68.ToolKit;
using brirenex.ToolKit;

namespace i68
{
    /// <summary>
    /// Shows the travel time between the points that TravelTime passes as Start and End.
    /// </summary>
    public partial class TravelTime2 : PhoneApplicationPage
    {
        public TravelTime2()
        {
            InitializeComponent();
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The indexer throws KeyNotFoundException when Start or End is missing, so the page
            // must be reached with both in its query.
            string start = NavigationContext.QueryString["Start"];
            string end = NavigationContext.QueryString["End"];
            CsvDbKit csv = new CsvDbKit("App_data/summaryconverttable.csv");
            // Both boxes are filled in one pass. An id that is not found leaves its box unchanged,
            // and equal ids put the same entry in both.
            foreach (string[] s in csv.Select(new string[] { "Id", "County" }))
            {
                if (s[0] == start)
                    this.txtStart.Text = s[1];
                if (s[0] == end)
                    this.txtEnd.Text = s[1];
            }

            this.txtLoading.Text = "下載中...";
            OtherKit otherkit = new OtherKit();
            // When offline, no request is made and txtLoading keeps its text.
            if (otherkit.InternetIsAvailable() == true)
            {
                string url = String.Format("http://freeway-service.example/GetTravelTime.aspx?KeyCode=YOUR_KEY_CODE&Start={0}&End={1}&Opformat=txt", start, end);
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                request.BeginGetResponse(new AsyncCallback(ReadCallback), request);
            }
        }

        /// <summary>
        /// The reply is "minutes&amp;update time". It is read on a background thread and shown on the UI
        /// thread.
        /// </summary>
        void ReadCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // The lambda below runs later on the UI thread, outside this try. A reply with
                    // no & therefore makes result[1] throw there instead of reaching the catch. A
                    // reply of 25, an ampersand and a time shows 25 分鐘 and that time.
                    string[] result = reader.ReadToEnd().Split('&');
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        this.txtMinutes.Text = result[0] + " 分鐘";
                        this.txtUpdateTime.Text = "更新時間: " + result[1];
                        this.txtLoading.Visibility = Visibility.Collapsed;
                    });
                }
            }
            catch (Exception)
            {
                // EndGetResponse throws a WebException for an error status as well as for a lost
                // connection, and both end here; txtLoading stays visible.
                this.Dispatcher.BeginInvoke(() => MessageBox.Show("連線異常"));
            }
        }
    }
}
