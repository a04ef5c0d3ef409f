// Stand-in for the Windows Phone 8 SDK's Microsoft.Phone.Controls and Microsoft.Phone.Shell, written
// from how the app and its XAML use them: pages and their frame, the web browser (a renderer, which
// only records its address), pivot and panorama, the application service and the app bar.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public enum SupportedPageOrientation { Portrait, Landscape, PortraitOrLandscape }
    public enum PageOrientation { Portrait, Landscape }

    public class PhoneApplicationPage : ContentControl
    {
        public SupportedPageOrientation SupportedOrientations { get; set; }
        public PageOrientation Orientation { get; set; }
        public ApplicationBar ApplicationBar { get; set; }
        public NavigationService NavigationService { get; internal set; }
        public NavigationContext NavigationContext { get; } = new NavigationContext();
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e) { }
        protected internal virtual void OnNavigatedFrom(NavigationEventArgs e) { }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        readonly Stack<NavigationEventArgs> pages = new Stack<NavigationEventArgs>();

        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;
        public bool CanGoBack => pages.Count > 1;

        /// <summary>Queued on the UI thread, as on the phone: the page whose XAML has exactly this
        /// path is made, given the query (values unescaped) and shown.</summary>
        public bool Navigate(Uri source)
        {
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                string[] parts = source.OriginalString.Split(new[] { '?' }, 2);
                Assembly app = Application.Current.GetType().Assembly;
                string xaml = Xaml.Read(app, parts[0].TrimStart('/'));
                if (xaml == null)
                {
                    NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(source));
                    return;
                }
                var page = (PhoneApplicationPage)Activator.CreateInstance(app.GetType(Xaml.ClassOf(xaml)));
                page.NavigationService = new NavigationService(this);
                foreach (string pair in parts.Length > 1 ? parts[1].Split('&') : new string[0])
                {
                    string[] kv = pair.Split(new[] { '=' }, 2);
                    page.NavigationContext.QueryString[kv[0]] = Uri.UnescapeDataString(kv.Length > 1 ? kv[1] : "");
                }
                var e = new NavigationEventArgs(source, page);
                (Content as PhoneApplicationPage)?.OnNavigatedFrom(e);
                pages.Push(e);
                Show(e);
            });
            return true;
        }

        /// <summary>Leaves the page and returns to the one before.</summary>
        public void GoBack()
        {
            ((PhoneApplicationPage)pages.Pop().Content).OnNavigatedFrom(pages.Peek());
            Show(pages.Peek());
        }

        void Show(NavigationEventArgs e)
        {
            var page = (PhoneApplicationPage)e.Content;
            Content = page;
            page.OnNavigatedTo(e);
            Navigated?.Invoke(this, e);
            page.RaiseLoaded();
        }
    }

    public class WebBrowser : Control
    {
        public Uri Source { get; private set; }
        public event EventHandler<NavigatingEventArgs> Navigating;
        public event EventHandler<NavigationEventArgs> Navigated;

        /// <summary>Records the address and reports the navigation; nothing is fetched or drawn.</summary>
        public void Navigate(Uri uri)
        {
            Navigating?.Invoke(this, new NavigatingEventArgs());
            Source = uri;
            Navigated?.Invoke(this, new NavigationEventArgs(uri, null));
        }
    }

    public class NavigatingEventArgs : EventArgs { }

    public class Pivot : ItemsControl { public object Title { get; set; } }
    public class PivotItem : ContentControl { public object Header { get; set; } }
    public class Panorama : ItemsControl { public object Title { get; set; } }
    public class PanoramaItem : ContentControl { public object Header { get; set; } }
}

namespace Microsoft.Phone.Shell
{
    public enum IdleDetectionMode { Enabled, Disabled }

    public class PhoneApplicationService
    {
        public PhoneApplicationService() { Current = this; }
        public static PhoneApplicationService Current { get; private set; }
        public IdleDetectionMode UserIdleDetectionMode { get; set; }
        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ClosingEventArgs> Closing;
        // The app is never sent to the background here, so these two are not raised.
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;
        internal void RaiseLaunching() => Launching?.Invoke(this, new LaunchingEventArgs());
        internal void RaiseClosing() => Closing?.Invoke(this, new ClosingEventArgs());
    }

    public class LaunchingEventArgs : EventArgs { }
    public class ClosingEventArgs : EventArgs { }
    public class ActivatedEventArgs : EventArgs { }
    public class DeactivatedEventArgs : EventArgs { }

    public class ApplicationBar
    {
        public bool IsVisible { get; set; }
        public bool IsMenuEnabled { get; set; }
        public List<object> MenuItems { get; } = new List<object>();
    }

    public class ApplicationBarMenuItem
    {
        public string Text { get; set; }
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public static class SystemTray
    {
        /// <summary>The status bar is not drawn here.</summary>
        public static void SetIsVisible(DependencyObject element, bool isVisible) { }
    }
}
