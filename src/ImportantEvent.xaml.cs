using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using brirenex.ToolKit;
using System.Windows.Media;

namespace i68
{
    public partial class ImportantEvent : PhoneApplicationPage
    {
        /// <summary>
        /// Index of the row whose arrow and subtitle were last changed by a tap; -1 means no row
        /// has been touched yet.
        /// </summary>
        int selectone = -1;
        /// <summary>
        /// True while the row at selectone shows its full description and the up arrow; a second
        /// tap on that row clears it.
        /// </summary>
        bool selectstate = false;

        public ObservableCollection<EventData> Events = new ObservableCollection<EventData>();

        public ImportantEvent()
        {
            InitializeComponent();
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            OtherKit ok = new OtherKit();
            if (ok.InternetIsAvailable())
            {
                // The feed is asked for plain text; ReadCallback expects records ending in "_|"
                // with fields separated by "_,".
                string requestUrl = "http://traffic-service.example/GetImportantEvent.aspx?KeyCode=YOUR_KEY_CODE&outputformat=infotxt";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(requestUrl));
                // The response arrives on a background thread, so ReadCallback must hand any UI
                // work to the Dispatcher.
                request.BeginGetResponse(new AsyncCallback(ReadCallback), request);
            }
        }


        private void ReadCallback(IAsyncResult asynchronousResult)
        {
            string data = "";
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse resp = (HttpWebResponse)webRequest.EndGetResponse(asynchronousResult);
                using (StreamReader httpWebStreamReader = new StreamReader(resp.GetResponseStream()))
                {
                    data = httpWebStreamReader.ReadToEnd();
                    // Records end with "_|", so the final split piece is usually empty and is
                    // skipped by the length check below.
                    Regex r = new Regex("_\\|");
                    string txt = "";
                    string[] sub = r.Split(data);
                    // A fresh collection is built on every response instead of clearing the bound
                    // one, and it replaces Events on the UI thread, so the list is only rebound
                    // once and a tap meanwhile reads the bound one.
                    ObservableCollection<EventData> events = new ObservableCollection<EventData>();
                    for (int i = 0; i < sub.Length; i++)
                    {
                        txt = sub[i];
                        if (txt.Length > 0)
                        {
                            // Each record needs at least seven "_,"-separated fields; fewer makes
                            // the indexing below throw, the whole list is dropped and the catch
                            // shows 連線異常.
                            r = new Regex("_,");
                            string[] sub2 = r.Split(txt);
                            // Caption is field 2 plus a comma, then field 3; when field 3 is empty
                            // and field 4 has the congestion phrase, field 4 without that phrase
                            // replaces the whole caption. For example "A" and "B" give "A,B".
                            string caption = sub2[2];
                            if (sub2[2].Length > 0)
                                caption = sub2[2] + ",";

                            if (sub2[3].Length > 0)
                                caption += sub2[3];
                            else if (sub2[4].Contains("路段擁塞"))
                                caption = sub2[4].Replace("路段擁塞", "");
                            // The last argument alternates true and false by split index, so
                            // skipped empty pieces can put two rows with the same flag next to
                            // each other.
                            events.Add(new EventData(sub2[0], sub2[1], caption, sub2[4], sub2[5], sub2[6], (i % 2) == 0));                          
                        }
                    }

                    Dispatcher.BeginInvoke(() =>
                    {
                        // Items must be empty before ItemsSource is set, and can be cleared only
                        // while none is set, otherwise the ListBox throws: a reload unbinds first.
                        listBox1.ItemsSource = null;
                        listBox1.Items.Clear();
                        Events = events;
                        listBox1.ItemsSource = Events;
                        txtLoading.Visibility = System.Windows.Visibility.Collapsed;
                    });
                }
            }
            catch (Exception)
            {
                Dispatcher.BeginInvoke(() => MessageBox.Show("連線異常"));
            }
        }

        private void btnMenu1_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        private void btnMenu2_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/TravelTime.xaml", UriKind.Relative));
        }

        private void btnMenu3_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/SubstitureRoad.xaml", UriKind.Relative));
        }

        private void btnMenu5_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/About.xaml", UriKind.Relative));
        }

        private void listBox1_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // A tap that selects no row has nothing to open or close.
            if (listBox1.SelectedIndex == -1)
                return;

            // First put the previously expanded row back to its short text and down arrow, before
            // deciding what this tap does.
            if (selectone > -1 && selectstate)
            {
                ListBoxItem lbi = listBox1.ItemContainerGenerator.ContainerFromItem(listBox1.Items[selectone]) as ListBoxItem;
                // A row scrolled out of view may have lost its container; then there is nothing to
                // put back.
                if (lbi != null)
                {
                    TextBlock sub = FindFirstVisualChild<TextBlock>(lbi, "subtitle");
                    sub.Text = Events[selectone].Short;
                    Image up = FindFirstVisualChild<Image>(lbi, "updown");
                    up.Source = new BitmapImage(new Uri("Images/down.png", UriKind.Relative));
                }
            }

            // A tap on a different row, or on the same row while it is collapsed, expands the
            // tapped row. A tap on the row that is already expanded only clears the flag, because
            // the block above has already collapsed it.
            if (selectone != listBox1.SelectedIndex || (selectone == listBox1.SelectedIndex && !selectstate))
            {
                selectstate = true;
                ListBoxItem lbi2 = listBox1.ItemContainerGenerator.ContainerFromItem(listBox1.SelectedItem) as ListBoxItem;
                TextBlock sub2 = FindFirstVisualChild<TextBlock>(lbi2, "subtitle");
                sub2.Text = Events[listBox1.SelectedIndex].Desc;
                Image up2 = FindFirstVisualChild<Image>(lbi2, "updown");
                up2.Source = new BitmapImage(new Uri("Images/up.png", UriKind.Relative));

                selectone = listBox1.SelectedIndex;
            }
            else if (selectone == listBox1.SelectedIndex && selectstate)
                selectstate = false;

        }

        /// <summary>
        /// Depth-first search of the visual tree for the first element of type T whose Name equals
        /// childName. Returns null when there is no match or when the row's container has not been
        /// generated.
        /// </summary>
        public T FindFirstVisualChild<T>(DependencyObject obj, string childName) where T : DependencyObject
        {
            int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(obj, i);

                if (child != null && child is T && ((T)child).GetValue(Grid.NameProperty).ToString() == childName)
                {
                    return (T)child;
                }

                T childOfChild = FindFirstVisualChild<T>(child, childName);

                if (childOfChild != null)
                {
                    return childOfChild;
                }
            }

            return null;
        }
    }
}

namespace i68
{
    /// <summary>
    /// Display model for one incident row. Short is the description cut to 20 characters with an
    /// ellipsis where cut; Desc is the whole description, shown when the row is tapped.
    /// </summary>
    public class EventData
    {
        public string Caption { get; set; }
        public string Short { get; set; }
        public string Desc { get; set; }
        public string Background { get; set; }

        public EventData(string id, string type, string caption, string desc, string start, string update, bool alternate)
        {
            this.Caption = caption;
            this.Desc = desc;
            this.Short = desc.Length > 20 ? desc.Substring(0, 20) + "..." : desc;
            // Alternate rows get a grey background, so neighbouring incidents stand apart.
            this.Background = alternate ? "#FF2F2F2F" : "Transparent";
        }
    }
}
