/*
 * Shows a list of alternative roads for one of three regions and opens the web page of the entry
 * the user picks. On first load it reads otherroad.csv through CsvDbKit and sorts each row into a
 * north, central or south list by its Section value. The region buttons swap which list the list
 * box shows and record that choice in selectarea. The selection handler then uses selectarea to
 * index back into the matching list, so the shown list and selectarea must stay in step.
 */
using Microsoft.Phone.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace i68
{
    public partial class SubstitureRoad : PhoneApplicationPage
    {
        #region 建構
        /// <summary>
        /// One list per Section code (N, C, S); each is filled once, and list box indices map
        /// straight onto it.
        /// </summary>
        List<OtherRoad> OtherRoadNList = new List<OtherRoad>();
        List<OtherRoad> OtherRoadCList = new List<OtherRoad>();
        List<OtherRoad> OtherRoadSList = new List<OtherRoad>();

        
        public SubstitureRoad()
        {
            InitializeComponent();
            this.Loaded+=new RoutedEventHandler(SubstitureRoad_Loaded);
        }

        void SubstitureRoad_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the user comes back to this page, so the CSV is read only
            // while the N list is still empty.
            if (OtherRoadNList.Count == 0)
            {
                ToolKit.CsvDbKit xDb = new ToolKit.CsvDbKit("App_data/otherroad.csv");
                // The order of this request fixes each row's positions: item[0] is Section, and
                // item[1] to item[5] go into OtherRoad in the same order.
                string[][] result = xDb.Select(new string[] { "Section", "FreewayIdExit", "DirectionExit", "ICExit", "ICDepart", "img" });
                foreach (string[] item in result)
                {
                    // Rows whose Section is anything other than N, C or S are not added to any
                    // list.
                    switch (item[0])
                    {
                        case "N":
                            OtherRoadNList.Add(new OtherRoad(item[1], item[2], item[3], item[4], item[5]));
                            break;
                        case "C":
                            OtherRoadCList.Add(new OtherRoad(item[1], item[2], item[3], item[4], item[5]));
                            break;
                        case "S":
                            OtherRoadSList.Add(new OtherRoad(item[1], item[2], item[3], item[4], item[5]));
                            break;
                    }
                }
                // The north list is shown first, which matches selectarea's starting value of 0.
                this.listBox1.ItemsSource = OtherRoadNList;
            }
        }

        #endregion
        #region 按鈕
        /// <summary>
        /// 選擇區域
        /// </summary>
        int selectarea = 0;
        /// <summary>
        /// Each region button shows its list, marks itself red and the other two transparent, and
        /// sets selectarea to 0, 1 or 2 so the selection handler reads from the same list.
        /// </summary>
        private void btnRegionN_Click(object sender, RoutedEventArgs e)
        {
            listBox1.ItemsSource = OtherRoadNList;
            btnRegionN.Background = new SolidColorBrush(Colors.Red);
            btnRegionC.Background = new SolidColorBrush(Colors.Transparent);
            btnRegionS.Background = new SolidColorBrush(Colors.Transparent);
            selectarea = 0;
        }

        private void btnRegionC_Click(object sender, RoutedEventArgs e)
        {
            listBox1.ItemsSource = OtherRoadCList;
            btnRegionN.Background = new SolidColorBrush(Colors.Transparent);
            btnRegionC.Background = new SolidColorBrush(Colors.Red);
            btnRegionS.Background = new SolidColorBrush(Colors.Transparent);
            selectarea = 1;
        }

        private void btnRegionS_Click(object sender, RoutedEventArgs e)
        {
            listBox1.ItemsSource = OtherRoadSList;
            btnRegionN.Background = new SolidColorBrush(Colors.Transparent);
            btnRegionC.Background = new SolidColorBrush(Colors.Transparent);
            btnRegionS.Background = new SolidColorBrush(Colors.Red);
            selectarea = 2;
        }
        /// <summary>
        /// 開啟網頁
        /// </summary>
        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and that case does nothing; otherwise
            // the index is used on the list chosen by selectarea, e.g. selectarea 1 with index 3
            // reads OtherRoadCList[3].
            if (listBox1.SelectedIndex > -1)
            {
                string url = "";
                switch (selectarea)
                {
                    case 0:
                        url = OtherRoadNList[listBox1.SelectedIndex].Url;
                        break;
                    case 1:
                        url = OtherRoadCList[listBox1.SelectedIndex].Url;
                        break;
                    case 2:
                        url = OtherRoadSList[listBox1.SelectedIndex].Url;
                        break;
                }
                // The Url is placed unchanged after url= in the query string for WebViewer.xaml.
                NavigationService.Navigate(new Uri(string.Format("/WebViewer.xaml?url={0}", url), UriKind.Relative));
            }
        }
        #endregion
    }
}
