/*
 * Shows live traffic for one freeway, picked by the fid query value, as one row per interchange
 * with speeds for both directions, colored arrows and camera markers. On load the page sets the
 * freeway icon and asks checkAllowGPS whether location may be used. If it may, one GPS fix goes to
 * a lookup service through getLocation, and the reply, kept in NearInterchange, picks the row to
 * scroll to. Both paths end in getHttpData, whose ReadCallback parses the reply, joins it with two
 * bundled CSV tables and builds FreewayData rows. Web callbacks hand their UI work to the
 * Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls;
using System.Text.RegularExpressions;
using System.Windows.Resources;
using System.IO;
using System.Windows.Media.Imaging;
using i68.ToolKit;
using brirenex.ToolKit;
using System.Device.Location;

namespace i68
{
    public partial class FreewayInfo : PhoneApplicationPage
    {

        private GeoCoordinateWatcher watcher;
        /// <summary>
        /// Rows bound to listBox1. listBox1_SelectionChanged indexes into this list by
        /// SelectedIndex, so it must stay the same list the box shows.
        /// </summary>
        List<FreewayData> infos = new List<FreewayData>();
        /// <summary>
        /// Whole body of the nearest-interchange reply, compared as is with section ids in
        /// ReadCallback. Set only when that lookup succeeds.
        /// </summary>
        string NearInterchange = "";
        /// <summary>
        /// Freeway id from the query string. It selects the icon and goes into both service URLs.
        /// </summary>
        string fid = "";
        /// <summary>
        /// Row to scroll into view. When several rows match NearInterchange, the last one wins
        /// because the loop keeps overwriting it.
        /// </summary>
        int NearIndex = 0;
        public FreewayInfo()
        {
            InitializeComponent();
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // QueryString is a dictionary, so a page opened without fid throws here.
            fid = NavigationContext.QueryString["fid"];
            string imgpath = "";
            // Maps each known freeway id to its icon; for example, N1H uses f11.png. An id not
            // listed leaves imgpath empty.
            switch (fid)
            {
                case "N1":
                    imgpath = "Images/f1.png";
                    break;
                case "N2":
                    imgpath = "Images/f2.png";
                    break;
                case "N3":
                    imgpath = "Images/f3.png";
                    break;
                case "N4":
                    imgpath = "Images/f4.png";
                    break;
                case "N5":
                    imgpath = "Images/f5.png";
                    break;
                case "N6":
                    imgpath = "Images/f6.png";
                    break;
                case "N8":
                    imgpath = "Images/f8.png";
                    break;
                case "N10":
                    imgpath = "Images/f10.png";
                    break;
                case "N1H":
                    imgpath = "Images/f11.png";
                    break;
                case "F66":
                    imgpath = "Images/f66.png";
                    break;
                case "F76":
                    imgpath = "Images/f76.png";
                    break;
                case "F82":
                    imgpath = "Images/f82.png";
                    break;
                case "F86":
                    imgpath = "Images/f86.png";
                    break;
                case "F88":
                    imgpath = "Images/f88.png";
                    break;
                default:
                    break;
            }
            this.IconFreeway.Source = new BitmapImage(new Uri(imgpath, UriKind.Relative));

            // With location allowed, the download waits until a position fix or a Disabled status
            // arrives. Otherwise it starts at once.
            if (checkAllowGPS())
            {
                this.txtLoading.Text = "定位中...";
                StartLocationService(GeoPositionAccuracy.High);
            }
            else
            {
                getHttpData();
            }
        }

        /// <summary>
        /// Decides whether GPS may be used and records that the question has been handled. If
        /// IsWarn is off, GPS is used without asking. If the dialog has not been shown yet, the
        /// user's choice decides, and OK clears IsWarn so later loads skip the dialog. If IsWarn is
        /// on and the dialog was already shown, the answer is no.
        /// </summary>
        private bool checkAllowGPS()
        {
            bool Gpsused = false;
            if (!App.itemgps.IsWarn)
            {
                Gpsused = true;
            }
            else
            {
                if (!App.itemgps.isShowed)
                {
                    MessageBoxResult rs = MessageBox.Show("使用目的：\n  以目前位置搜尋最近交流道，並在呈現資訊時移至最近交流道，以方便閱讀資訊。\n\n   程式中根據定位服務所得到的位置資訊，僅使用於搜尋最近交流道，本程式不會蒐集、記錄及分享任何使用者資訊。\n   允許自動使用請按[確定]，不允許使用請按[取消]。\n關閉讀取GPS依舊可以觀看國道路況。\n   變更設定可至關於->設定頁。", "是否自動使用GPS?", MessageBoxButton.OKCancel);
                    Gpsused = rs == MessageBoxResult.OK;
                    // Cancel leaves IsWarn set, so with isShowed now true, every later load
                    // returns false without asking again.
                    App.itemgps.IsWarn = !Gpsused;
                }
                else
                    Gpsused = false;
            }
            // Runs on every path, so the dialog appears at most once while isShowed stays true.
            // The item is then handed to UpdateCheckItem.
            App.itemgps.isShowed = true;
            App.DataCommand.UpdateCheckItem(App.itemgps);

            return Gpsused;
        }

        /// <summary>
        /// Gx goes out as SourcePx and Gy as SourcePy. MyStatusChanged passes longitude then
        /// latitude.
        /// </summary>
        void getLocation(double Gx, double Gy)
        {
            this.txtLoading.Text = "下載中...";

            OtherKit otherkit = new OtherKit();
            // With no connection reported, no request is sent and neither the lookup nor the
            // freeway download follows.
            if (otherkit.InternetIsAvailable() == true)
            {
                string url = String.Format("http://freeway-service.example/GetFreewayInterChangeId.aspx?KeyCode=YOUR_KEY_CODE&SourcePx={0}&SourcePy={1}&FreewayID={2}", Gx, Gy,fid);
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                // The callback runs off the UI thread, so it may not touch page controls directly.
                request.BeginGetResponse(new AsyncCallback(ReadInterchangeCallback), request);
            }
        }

        /// <summary>
        /// Ends the lookup request, keeps its reply, and then starts the freeway download on the UI
        /// thread. getHttpData writes to txtLoading, so it must run there.
        /// </summary>
        void ReadInterchangeCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // The body is stored untrimmed, so ReadCallback matches it only against a
                    // section id that is exactly equal to it.
                    this.NearInterchange = reader.ReadToEnd();
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        OtherKit otherkit = new OtherKit();
                        if (otherkit.InternetIsAvailable() == true)
                            getHttpData();
                    });                
                }
            }
            catch (Exception)
            {
                // Without the nearest interchange the download still goes ahead, as when location
                // is off.
                this.Dispatcher.BeginInvoke(() => getHttpData());
            }
        }



        /// <summary>
        /// Sends the freeway request. The reply is handled in ReadCallback on a background thread.
        /// Like getLocation, it does nothing when no connection is reported.
        /// </summary>
        void getHttpData()
        {
            this.txtLoading.Text = "下載中...";

            OtherKit otherkit = new OtherKit();
            if (otherkit.InternetIsAvailable() == true)
            {
                string url = String.Format("http://freeway-service.example/GetOneFreewayInformation2.aspx?KeyCode=YOUR_KEY_CODE&FreewayId={0}&Opformat=txt",fid);
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                request.BeginGetResponse(new AsyncCallback(ReadCallback), request);
            }
                
        }

        /// <summary>
        /// Parses the freeway reply into rows. Part 0 holds '|'-separated speed records, part 1
        /// holds interchange records, and part 2 holds the update time. Each record is
        /// comma-separated. Field 2 is a section id and field 6 is a speed. Any parse or index
        /// failure lands in the catch.
        /// </summary>
        void ReadCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                string strResult = "";
                string strUpdatetime = "";
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // Both tables are loaded again for each reply. Their columns come back in the
                    // order requested, which the indexes below depend on.
                    CsvDbKit csv1 = new CsvDbKit("App_data/interchange.csv");
                    // Column indexes: 0 DIRECTION, 2 SECTIONID, 3 NAME, 4 METER.
                    string[][] rsplaces = csv1.Select(new string[] { "DIRECTION","FREEWAYID", "SECTIONID", "NAME","METER" });
                    CsvDbKit csv2 = new CsvDbKit("App_data/freewaycctvoneside.csv");
                    // Column indexes: 1 roadspeed_id, 2 roadsection, 3 url.
                    string[][] rscctv = csv2.Select(new string[]{"cctv_id", "roadspeed_id", "roadsection", "url","roadtype"});
                    

                    strResult = reader.ReadToEnd();
                    // The reply must have at least three '&' parts: speed records, interchange
                    // records and the update time. Fewer parts throw, and the catch shows
                    // 連線異常.
                    Regex reg = new Regex("&");
                    string[] result = reg.Split(strResult);
                    string[] strspeed = result[0].Split('|');
                    string[] strich = result[1].Split('|');

                    strUpdatetime = "更新時間: " + result[2];

                    string st = strspeed[strspeed.Length - 1];
                    // Starting value from the last speed record. Only a single-interchange reply
                    // keeps it, because each later row overwrites it.
                    string nextid = st.Split(',')[2];


                    // Built apart and handed to infos on the UI thread, so a tap meanwhile still
                    // reads the bound list.
                    List<FreewayData> list = new List<FreewayData>();
                    for (int i = 0; i < strich.Length; i++)
                    {
                        string[] preobj = strich[i].Split(',');

                        #region SearchTable
                        // Defaults when no table row matches: the raw section id as the name and
                        // field 0 as the distance.
                        string nextich = preobj[2];
                        string miles = preobj[0];
                        for (int j = 0; j < rsplaces.Length; j++)
                        {
                            // A table row matches on both direction (field 0) and section id
                            // (field 2).
                            if (rsplaces[j][0] == preobj[0] && rsplaces[j][2] == preobj[2])
                            {
                                nextich = rsplaces[j][3];
                                // METER becomes kilometres. For example, 12500 becomes 12.5 and is
                                // shown as "12.5KM".
                                miles = Convert.ToDouble(rsplaces[j][4]) / 1000 + "KM";
                                break;
                            }
                        }
                        #endregion

                        short speed1 = 0;
                        short speed2 = 0;
                        bool showspeed = false;
                        bool iscctv1 = false;
                        bool iscctv2 = false;
                        string cctvlist = "";

                        // The last interchange has no section after it, so its row shows no speeds
                        // or cameras, and its zero speeds give the grey arrows.
                        if (i != strich.Length - 1)
                        {
                            showspeed = true;
                            // Speed records are read in reverse. With 5 interchanges, row 0 reads
                            // strspeed[3] and row 3 reads strspeed[0], so the direction-1 section
                            // for row i is the one at the opposite end of the list.
                            string[] preobj2 = strspeed[strich.Length - 2 - i].Split(',');
                            speed1 = Convert.ToInt16(preobj2[6]);
                            speed2 = Convert.ToInt16(preobj[6]);
                            // Set before the camera lookup, so this row's direction-1 cameras are
                            // those of its own direction-1 section, the one speed1 is read from.
                            nextid = preobj2[2];

                            #region Searchcctv
                            for (int j = 0; j < rscctv.Length; j++)
                            {
                                // A camera on both ids counts only for direction 1, because the
                                // else-if skips the second test.
                                if (rscctv[j][1] == nextid)
                                {
                                    // Each camera adds "roadsection,url|". The list keeps the
                                    // trailing '|' and is passed as is to WatchCCTV.
                                    cctvlist += rscctv[j][2] + "," + rscctv[j][3] + "|";
                                    iscctv1 = true;
                                }
                                else if (rscctv[j][1] == preobj[2])
                                {
                                    cctvlist += rscctv[j][2] + "," + rscctv[j][3] + "|";
                                    iscctv2 = true;
                                }

                            }
                            #endregion

                            // Either direction's section id can mark this row as the nearest one.
                            if (preobj[2] == this.NearInterchange | preobj2[2] == this.NearInterchange)
                            {
                                this.NearIndex = i;
                            }
                        }
                        // nextid is passed through but not read by the FreewayData constructor.
                        list.Add(new FreewayData(speed1, speed2, nextich, nextid, miles, showspeed, iscctv1, iscctv2, cctvlist));
                    }

                    // Binding, text and scrolling all touch controls, so they wait for the UI
                    // thread.
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        this.infos = list;
                        this.listBox1.ItemsSource = infos;
                        this.txtUpdateTime.Text = strUpdatetime;
                        this.txtLoading.Visibility = Visibility.Collapsed;

                        // Row 0 is skipped. It is also the default when nothing matched, and the
                        // first row is already at the top.
                        if (this.NearIndex > 0)
                        {
                            // Layout is brought up to date first so ScrollIntoView can find the
                            // item's container.
                            this.listBox1.UpdateLayout();
                            this.listBox1.ScrollIntoView(this.listBox1.Items[this.NearIndex]);
                            this.listBox1.UpdateLayout();
                        }
                    });
                }
            }
            catch (Exception)
            {
                this.Dispatcher.BeginInvoke(() => MessageBox.Show("連線異常"));
            }
        }

        /// <summary>
        /// Rows with an empty camera list do nothing. The others open WatchCCTV with the row's
        /// camera list.
        /// </summary>
        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listBox1.SelectedIndex > -1)
            {
                if (infos[this.listBox1.SelectedIndex].cctvlist.Length > 0)
                {
                    string url = String.Format("/WatchCCTV.xaml?cctvlist={0}", infos[this.listBox1.SelectedIndex].cctvlist);
                    this.NavigationService.Navigate(new Uri(url, UriKind.Relative));
                }
            }
        }

        #region GPS

        private void StartLocationService(GeoPositionAccuracy accuracy)
        {
            watcher = new GeoCoordinateWatcher(accuracy);
            // Position updates need a move of at least 20 metres. Only status changes are handled
            // here.
            watcher.MovementThreshold = 20;

            watcher.StatusChanged += watcher_StatusChanged;
            watcher.Start();
        }

        void watcher_StatusChanged(object sender, System.Device.Location.GeoPositionStatusChangedEventArgs e)
        {
            // Status events may arrive off the UI thread, and MyStatusChanged shows dialogs and
            // starts downloads, so it is moved onto the dispatcher.
            Deployment.Current.Dispatcher.BeginInvoke(() => MyStatusChanged(e));
        }

        private void MyStatusChanged(GeoPositionStatusChangedEventArgs e)
        {
            switch (e.Status)
            {
                case GeoPositionStatus.Disabled:
                    // Unsubscribes before stopping so no further status reaches this page. The
                    // download then runs without a nearest interchange.
                    watcher.StatusChanged -= watcher_StatusChanged;
                    watcher.Stop();
                    MessageBox.Show("無法存取目前位置,請檢查位置服務是否開啟");
                    getHttpData();
                    break;
                // Initializing and NoData wait for a later status.
                case GeoPositionStatus.Initializing:
                    break;
                case GeoPositionStatus.NoData:
                    break;
                case GeoPositionStatus.Ready:
                   
                    double lat = 0;
                    double lon = 0;
                    lat = watcher.Position.Location.Latitude;
                    lon = watcher.Position.Location.Longitude; 
                    // One fix serves the lookup: the watcher is released, so a later Ready does not
                    // repeat the lookup and the download, and a page loaded again makes its own.
                    watcher.StatusChanged -= watcher_StatusChanged;
                    watcher.Stop();
                    // Longitude goes first, becoming SourcePx in the lookup URL.
                    getLocation(lon, lat);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// One list row. Every value is turned into a string ready for binding: speeds as text, image
    /// paths for the arrows and camera icons, and a Visibility name for the speed block.
    /// </summary>
    public class FreewayData
    {
        private string _valspeed1;

        public string Valspeed1
        {
            get { return _valspeed1; }
            set { _valspeed1 = value; }
        }
        private string _valspeed2;

        public string Valspeed2
        {
            get { return _valspeed2; }
            set { _valspeed2 = value; }
        }
        private string _pic1;

        public string Pic1
        {
            get { return _pic1; }
            set { _pic1 = value; }
        }
        private string _pic2;

        public string Pic2
        {
            get { return _pic2; }
            set { _pic2 = value; }
        }

        private string _iscctv1;

        public string IsCCTV1
        {
            get { return _iscctv1; }
            set { _iscctv1 = value; }
        }
        private string _iscctv2;

        public string IsCCTV2
        {
            get { return _iscctv2; }
            set { _iscctv2 = value; }
        }

        private string _showspeed;

        public string ShowSpeed
        {
            get { return _showspeed; }
            set { _showspeed = value; }
        }

        private string _interChange;

        public string InterChange
        {
            get { return _interChange; }
            set { _interChange = value; }
        }

        private string _miles;

        public string Miles
        {
            get { return _miles; }
            set { _miles = value; }
        }

        private string _cctvlist;

        public string cctvlist
        {
            get { return _cctvlist; }
            set { _cctvlist = value; }
        }

        public FreewayData(short speed1, short speed2, string interchange1, string interchange2, string miles, bool showspeed, bool iscctv1, bool iscctv2, string cctvlist)
        {
            this.Valspeed1 = speed1.ToString();
            this.Valspeed2 = speed2.ToString();

            // Speed bands with down arrows: 0 or below is ash, 1–60 red, 61–80 yellow, above 80
            // green. For example, 75 gives yellow_down.png.
            if (speed2 <= 0)
                this.Pic2 = "Images/ash_down.png";
            else if (speed2 <= 60)
                this.Pic2 = "Images/red_down.png";
            else if (speed2 > 60 & speed2 <= 80)
                this.Pic2 = "Images/yellow_down.png";
            else
                this.Pic2 = "Images/green_down.png";


            // Same bands for speed1, using the up-arrow images.
            if (speed1 <= 0)
                this.Pic1 = "Images/ash_up.png";
            else if (speed1 <= 60)
                this.Pic1 = "Images/red_up.png";
            else if (speed1 > 60 & speed1 <= 80)
                this.Pic1 = "Images/yellow_up.png";
            else
                this.Pic1 = "Images/green_up.png";


            this.InterChange = interchange1;


            this.Miles = miles;

            // Holds the names of the Visibility values rather than a bool.
            this.ShowSpeed = showspeed ? "Visible" : "Collapsed";
            // An empty path means no camera icon for that direction.
            this.IsCCTV1 = iscctv1 ? "Images/cctv1.png" : "";
            this.IsCCTV2 = iscctv2 ? "Images/cctv2.png" : "";

            this.cctvlist = cctvlist;
        }
    }
}
