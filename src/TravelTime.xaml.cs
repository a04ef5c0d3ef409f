/*
 * Lets the user pick a start and an end point from two lists filled from the same CSV table, and
 * highlights the tapped row in each list. The search button then navigates to TravelTime2.xaml
 * with the two ids as Start and End. The lists are loaded once per page instance. selectStart and
 * selectEnd remember which row holds the highlight, so the next tap can clear it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Collections.Generic;
using System.Windows.Resources;
using i68.ToolKit;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace i68
{
    public partial class TravelTime : PhoneApplicationPage
    {
        /// <summary>
        /// Two lists with the same content back the two ListBoxes, and they are filled row by row
        /// together.
        /// </summary>
        List<CountyData> modelstart = new List<CountyData>();
        List<CountyData> modelend = new List<CountyData>();

        /// <summary>
        /// -1 means that list has no highlighted row yet.
        /// </summary>
        int selectStart = -1;
        int selectEnd = -1;

        public TravelTime()
        {
            InitializeComponent();
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once on the same page instance, for example after
            // navigating back to it, and this check keeps the rows from being added twice.
            if (modelstart.Count == 0)
            {
                CsvDbKit csv = new CsvDbKit("App_data/summaryconverttable.csv");
                // Each result row holds Id and County in that order, read below as s[0] and s[1].
                var result = csv.Select(new string[] { "Id", "County" });
                foreach (var s in result)
                {
                    modelstart.Add(new CountyData(s[0], s[1]));
                    modelend.Add(new CountyData(s[0], s[1]));
                }

                listStart.ItemsSource = modelstart;
                listEnd.ItemsSource = modelend;
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Both lists hold the same rows in the same order, so the same index is the same
            // point. For example, row 2 in both lists gives 請選擇不同起迄點.
            if (listStart.SelectedIndex == -1 || listEnd.SelectedIndex == -1)
                MessageBox.Show("請選擇起迄點", "", MessageBoxButton.OK);
            else if (listStart.SelectedIndex == listEnd.SelectedIndex)
                MessageBox.Show("請選擇不同起迄點", "", MessageBoxButton.OK);
            else
            {
                // Both ids are read from modelstart. This holds only while modelstart and modelend
                // are built from the same rows in the same order.
                string start = modelstart[listStart.SelectedIndex].Id;
                string end = modelstart[listEnd.SelectedIndex].Id;
                // For example, ids 3 and 7 give /TravelTime2.xaml?Start=3&End=7.
                NavigationService.Navigate(new Uri(string.Format("/TravelTime2.xaml?Start={0}&End={1}",start,end), UriKind.Relative));
            }
        }

        private void listStart_Tap(object sender, GestureEventArgs e)
        {
            // A tap that selects no row highlights none.
            if (listStart.SelectedIndex == -1)
                return;

            if (selectStart > -1)
            {
                // The row highlighted last is found by its item, read at the remembered index.
                ListBoxItem lbi = listStart.ItemContainerGenerator.ContainerFromItem(listStart.Items[selectStart]) as ListBoxItem;
                // A row scrolled out of view may have lost its container; then there is nothing to
                // clear.
                if (lbi != null)
                {
                    Rectangle hl = FindFirstVisualChild<Rectangle>(lbi, "hl");
                    hl.Fill = new SolidColorBrush(Colors.Transparent);
                }
            }

            ListBoxItem lbi2 = listStart.ItemContainerGenerator.ContainerFromItem(listStart.SelectedItem) as ListBoxItem;
            Rectangle hl2 = FindFirstVisualChild<Rectangle>(lbi2, "hl");
            // The highlight is orange at alpha 200 of 255, so it is mostly opaque.
            hl2.Fill = new SolidColorBrush(Color.FromArgb(200, 255, 110, 0));

            selectStart = listStart.SelectedIndex;

        }

        private void listEnd_Tap(object sender, GestureEventArgs e)
        {
            if (listEnd.SelectedIndex == -1)
                return;

            if (selectEnd > -1)
            {
                ListBoxItem lbi = listEnd.ItemContainerGenerator.ContainerFromItem(listEnd.Items[selectEnd]) as ListBoxItem;
                if (lbi != null)
                {
                    Rectangle hl = FindFirstVisualChild<Rectangle>(lbi, "hl");
                    hl.Fill = new SolidColorBrush(Colors.Transparent);
                }
            }

            ListBoxItem lbi2 = listEnd.ItemContainerGenerator.ContainerFromItem(listEnd.SelectedItem) as ListBoxItem;
            Rectangle hl2 = FindFirstVisualChild<Rectangle>(lbi2, "hl");
            hl2.Fill = new SolidColorBrush(Color.FromArgb(200, 255, 110, 0));

            selectEnd = listEnd.SelectedIndex;

        }

        /// <summary>
        /// Searches the visual tree under obj depth first for the first element of type T whose
        /// Name equals childName, and returns null if none matches. For example, with a row
        /// containing a Rectangle named hl, FindFirstVisualChild&lt;Rectangle&gt;(lbi, "hl")
        /// returns that Rectangle.
        /// </summary>
        public T FindFirstVisualChild<T>(DependencyObject obj, string childName) where T : DependencyObject
        {
            int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(obj, i);

                // Rectangle.NameProperty is the inherited FrameworkElement Name property, so this
                // matches elements of any type by their x:Name.
                if (child != null && child is T && ((T)child).GetValue(Rectangle.NameProperty).ToString() == childName)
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
    /// A travel-time point of summaryconverttable.csv: the id sent to the service and the name shown.
    /// </summary>
    public class CountyData
    {
        public string Id { get; set; }
        public string County { get; set; }

        public CountyData(string id, string county)
        {
            this.Id = id;
            this.County = county;
        }
    }
}
