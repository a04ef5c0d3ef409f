/*
 * Plays live motion-JPEG camera feeds and lets the user switch cameras from a list. The page
 * expects a cctvlist query value made of '|'-separated entries, each a name and a stream address
 * separated by a comma. setCCTV starts the first entry's stream and fills the list; a tap on a row
 * stops the current stream, starts the chosen one and moves the row highlight. One mjpegDecoder
 * serves all of this: each decoded frame replaces the image, and the stream is stopped on a tap,
 * on the button and when leaving the page.
 */
using Microsoft.Phone.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using brirenex.toolkit;
using brirenex.ToolKit;

namespace i68
{
    /// <summary>
    /// CCTV監視畫面
    /// </summary>
    public partial class WatchCCTV : PhoneApplicationPage
    {
        /// <summary>
        /// cctv的資料
        /// </summary>
        List<CCTVData> cctvs = new List<CCTVData>();
        /// <summary>
        /// MJpeg串流解析類別
        /// </summary>
        private mjpegDecoder _mjpeg;

        //--------------------------------------//
        #region init

        /// <summary>
        /// 建構函式
        /// </summary>
        public WatchCCTV()
        {
            this.InitializeComponent();
            // This one decoder is reused for every camera; switching goes through StopStream and
            // then ParseStream on the same object.
            _mjpeg = new mjpegDecoder();
            _mjpeg.FrameReady += _mjpeg_FrameReady;
        }

        /// <summary>
        /// 傳入影像串流取得bitmap影像
        /// </summary>
        void _mjpeg_FrameReady(object sender, FrameReadyEventArgs e)
        {
            // Each frame replaces the image source, so only the latest frame is shown.
            this.image1.Source = e.BitmapImage;
        }

        /// <summary>
        /// 當離開頁面時要做事
        /// </summary>
        protected override void OnNavigatedFrom(System.Windows.Navigation.NavigationEventArgs e)
        {
            // Stopping here keeps the stream from running on after the user has left the page.
            _mjpeg.StopStream();
            base.OnNavigatedFrom(e);
        }

        /// <summary>
        /// 當導覽至這個網頁時執行。
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            OtherKit ot = new OtherKit();
            // With no network, InternetIsAvailable has already shown a message, and neither the
            // title nor the list is set.
            if (ot.InternetIsAvailable())
            {
                // The page must be opened with a cctvlist query value; reading a missing key from
                // QueryString throws.
                string cctvlist = NavigationContext.QueryString["cctvlist"];
                setCCTV(cctvlist);
            }
        }

        /// <summary>
        /// 設定cctv
        /// </summary>
        private void setCCTV(string cctvlist)
        {
            // Each piece is a name and an address; the first piece's name becomes the title and
            // its stream starts at once.
            string[] list = cctvlist.Split('|');
            //設定起始監視器
            PageTitle.Text = list[0].Split(',')[0];
            _mjpeg.ParseStream(new Uri(list[0].Split(',')[1]));

            //設定list
            // A page loaded again starts a new list, so no camera is listed twice.
            cctvs = new List<CCTVData>();
            // The loop stops one short of the last piece, so with three pieces only indexes 0 and
            // 1 are listed; index 0 is created highlighted to match the stream already playing.
            for (int i = 0; i < list.Length - 1; i++)
            {
                string[] stringlist = list[i].Split(',');
                cctvs.Add(new CCTVData(stringlist[0], stringlist[1], i == 0));
            }

            //設定list資料
            this.listBox1.ItemsSource = cctvs;
            // selectone is set to 0 so the next tap knows the first row carries the highlight.
            this.listBox1.SelectedIndex = 0;
            selectone = 0;
        }

        /// <summary>
        /// Index of the row whose hl rectangle is currently filled; -1 until a list has been set.
        /// </summary>
        private int selectone = -1;
        /// <summary>
        /// 當畫面被點時
        /// </summary>
        private void listBox1_Tap(object sender, GestureEventArgs e)
        {
            // The running stream is stopped first, so even a tap that selects no row leaves it
            // stopped.
            _mjpeg.StopStream();
            if (this.listBox1.SelectedIndex > -1)
            {
                this.PageTitle.Text = this.cctvs[this.listBox1.SelectedIndex].Name;
                _mjpeg.ParseStream(new Uri(this.cctvs[this.listBox1.SelectedIndex].Url));
            }
            // A tap that selects no row (offline the list stays empty) has no highlight to move.
            else
                return;

            if (selectone > -1)
            {
                // Clears the previously highlighted row by finding the rectangle named hl inside
                // that row's generated container.
                ListBoxItem member = this.listBox1.ItemContainerGenerator.ContainerFromItem(this.listBox1.Items[selectone]) as ListBoxItem;
                System.Windows.Shapes.Rectangle hl = FindFirstVisualChild<System.Windows.Shapes.Rectangle>(member, "hl");
                hl.Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }

            ListBoxItem selectitem = this.listBox1.ItemContainerGenerator.ContainerFromItem(this.listBox1.SelectedItem) as ListBoxItem;
            System.Windows.Shapes.Rectangle currentitem = FindFirstVisualChild<System.Windows.Shapes.Rectangle>(selectitem, "hl");
            // Same colour as "#C8FF3200" in CCTVData: alpha 200, red 255, green 50.
            currentitem.Fill = new System.Windows.Media.SolidColorBrush(new System.Windows.Media.Color() { A = 200, B = 0, G = 50, R = 255 });

            // Remembered so the next tap can clear this row's highlight.
            selectone = this.listBox1.SelectedIndex;
        }

        /// <summary>
        /// 找尋該視覺物件中是否有指定name的物件
        /// </summary>
        public T FindFirstVisualChild<T>(DependencyObject obj, string childName) where T : DependencyObject
        {
            // Depth-first search: each child is tested before its own children are searched, so
            // the first match in that order is returned, or null when no descendant is a T with
            // that name.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if ((child != null) && (child is T) && child.GetValue(FrameworkElement.NameProperty).ToString() == childName)
                {
                    return (T)child;
                }
                T childOfChild = this.FindFirstVisualChild<T>(child, childName);
                if (childOfChild != null)
                    return childOfChild;
            }
            return null;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Stops the current stream without changing the list, the title or the highlight.
            _mjpeg.StopStream();
        }
        #endregion
    }
    /// <summary>
    /// Row data for the camera list: a display name, a stream address, and hlcolor, a colour string
    /// that holds the highlight colour for the row created as selected and Transparent for the
    /// others.
    /// </summary>
    public class CCTVData
    {
        public string Name
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }

        public string hlcolor
        {
            get;
            set;
        }

        public CCTVData(string name, string url, bool hl)
        {
            this.Name = name;
            this.Url = url;
            // "#C8FF3200" is ARGB hex: alpha C8 (200), red FF (255), green 32 (50), blue 00.
            this.hlcolor = (hl ? "#C8FF3200" : "Transparent");
        }
    }
}
