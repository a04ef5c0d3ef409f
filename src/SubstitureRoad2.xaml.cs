/*
 * Lists substitute-road entries for several freeways from a bundled CSV, one list per freeway,
 * switched by buttons. On first load every CSV row is routed to its freeway's list by
 * FreewayIdExit. A section title entry is added whenever the section or freeway changes from the
 * previous row. So rows of one section must be adjacent in the file, or the title repeats. A tap
 * looks up the entry in the list named by selectfid and, when it has dtype set, opens WebViewer3
 * with its two image values and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Phone.Controls;
using i68.ToolKit;

namespace i68
{
    public partial class SubstitureRoad2 : PhoneApplicationPage
    {
        /// <summary>
        /// Lists for N1, N2, N3, N5 and T26. selectfid records which one listBox1 shows, so a tap
        /// reads the same list.
        /// </summary>
        List<OtherRoad2> OtherRoad1List = new List<OtherRoad2>();
        List<OtherRoad2> OtherRoad2List = new List<OtherRoad2>();
        List<OtherRoad2> OtherRoad3List = new List<OtherRoad2>();
        List<OtherRoad2> OtherRoad5List = new List<OtherRoad2>();
        List<OtherRoad2> OtherRoad26List = new List<OtherRoad2>();
        /// <summary>
        /// Starts at 1 to match the N1 list bound on first load.
        /// </summary>
        int selectfid = 1;

        public SubstitureRoad2()
        {
            InitializeComponent();
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The lists survive on the page instance, so a repeated Loaded event, such as after
            // returning from WebViewer3, neither rereads the file nor duplicates entries.
            if (OtherRoad1List.Count == 0)
            {
                CsvDbKit csv = new CsvDbKit("App_data/otherroad.csv");
                // Column indexes: 0 Section, 1 FreewayIdExit, 2 ICExit, 3 ICDepart, 4 imgN, 5
                // imgS.
                string[][] rs = csv.Select(new string[] { "Section", "FreewayIdExit", "ICExit", "ICDepart","imgN","imgS" });
                string prevesection = "";    //上一路段
                string prevefid = "";     //上一國道
                foreach (string[] r in rs)
                {
                    #region Cutting Group
                    // A change in either section or freeway starts a new group. For example, rows
                    // (A,N1), (A,N1), (A,N3) give one title in the N1 list and one in the N3 list.
                    if (r[0].CompareTo(prevesection) != 0 || r[1].CompareTo(prevefid) != 0)
                    {
                        switch (r[1])
                        {
                            case "N1":
                                // Title entries carry only the section name, with empty strings
                                // and false.
                                OtherRoad1List.Add(new OtherRoad2(r[0], "","","",false));
                                break;
                            case "N2":
                                OtherRoad2List.Add(new OtherRoad2(r[0], "", "", "", false));
                                break;
                            case "N3":
                                OtherRoad3List.Add(new OtherRoad2(r[0], "", "", "", false));
                                break;
                            case "N5":
                                OtherRoad5List.Add(new OtherRoad2(r[0], "", "", "", false));
                                break;
                            case "T26":
                                OtherRoad26List.Add(new OtherRoad2(r[0], "", "", "", false));
                                break;
                        }
                    }
                    #endregion

                    // Rows whose freeway id has no case here are dropped, but they still update
                    // the previous section and freeway values.
                    switch (r[1])
                    {
                        case "N1":
                            // Entries pass exit, departure and both image values, with true.
                            OtherRoad1List.Add(new OtherRoad2(r[2], r[3], r[4], r[5],true));
                            break;
                        case "N2":
                            OtherRoad2List.Add(new OtherRoad2(r[2], r[3], r[4], r[5], true));
                            break;
                        case "N3":
                            OtherRoad3List.Add(new OtherRoad2(r[2], r[3], r[4], r[5], true));
                            break;
                        case "N5":
                            OtherRoad5List.Add(new OtherRoad2(r[2], r[3], r[4], r[5], true));
                            break;
                        case "T26":
                            OtherRoad26List.Add(new OtherRoad2(r[2], r[3], r[4], r[5], true));
                            break;
                    }

                    prevesection = r[0];
                    prevefid = r[1];
                }
                this.listBox1.ItemsSource = OtherRoad1List;
            }
        }

        private void btnN1_Click(object sender, RoutedEventArgs e)
        {
            this.listBox1.ItemsSource = OtherRoad1List;
            // hl1 to hl4 mark the N1, N3, N5 and T26 buttons in that order. The chosen button's
            // marker turns dark grey and the rest turn transparent.
            this.hl1.Fill = new SolidColorBrush(Colors.DarkGray);
            this.hl2.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl3.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl4.Fill = new SolidColorBrush(Colors.Transparent);
            // Must match the list just bound, or listBox1_Tap would index a different list.
            selectfid = 1;
        }

        private void btnN2_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnN3_Click(object sender, RoutedEventArgs e)
        {
            this.listBox1.ItemsSource = OtherRoad3List;
            this.hl1.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl2.Fill = new SolidColorBrush(Colors.DarkGray);
            this.hl3.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl4.Fill = new SolidColorBrush(Colors.Transparent);
            selectfid = 3;
        }

        private void btnN5_Click(object sender, RoutedEventArgs e)
        {
            this.listBox1.ItemsSource = OtherRoad5List;
            this.hl1.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl2.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl3.Fill = new SolidColorBrush(Colors.DarkGray);
            this.hl4.Fill = new SolidColorBrush(Colors.Transparent);
            selectfid = 5;
        }

        private void btnT26_Click(object sender, RoutedEventArgs e)
        {
            this.listBox1.ItemsSource = OtherRoad26List;
            this.hl1.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl2.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl3.Fill = new SolidColorBrush(Colors.Transparent);
            this.hl4.Fill = new SolidColorBrush(Colors.DarkGray);
            selectfid = 26;
        }

        private void listBox1_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            if (this.listBox1.SelectedIndex > -1)
            {
                OtherRoad2 ors = null;
                switch (selectfid)
                {
                    case 1:
                        ors = OtherRoad1List[this.listBox1.SelectedIndex];
                        break;
                    case 2:
                        ors = OtherRoad2List[this.listBox1.SelectedIndex];
                        break;
                    case 3:
                        ors = OtherRoad3List[this.listBox1.SelectedIndex];
                        break;
                    case 5:
                        ors = OtherRoad5List[this.listBox1.SelectedIndex];
                        break;
                    case 26:
                        ors = OtherRoad26List[this.listBox1.SelectedIndex];
                        break;
                }
                // Entries whose dtype is false open nothing. Name and both image values go into
                // the query string as they are.
                if (ors.dtype)
                    this.NavigationService.Navigate(new Uri(string.Format("/WebViewer3.xaml?urln={0}&urls={1}&name={2}", ors.Urln, ors.Urls, ors.Name), UriKind.Relative));
            }
        }
    }
}
