// Stand-in for the Windows Phone 8 SDK's System.Windows core, written from how the app uses it: the
// application, its one UI thread, elements, message boxes and navigation arguments. No machine here
// runs Windows Phone; this lets the app's own code run on .NET.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Windows.Resources;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    public class Application
    {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        public ResourceDictionary Resources { get; } = new ResourceDictionary();
        public List<object> ApplicationLifetimeObjects { get; } = new List<object>();
        public UIElement RootVisual { get; set; }
        public SilverlightHost Host { get; } = new SilverlightHost();
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        internal bool Handle(Exception ex)
        {
            var e = new ApplicationUnhandledExceptionEventArgs(ex);
            UnhandledException?.Invoke(this, e);
            return e.Handled;
        }

        /// <summary>Builds component from the XAML embedded at uri ("/Assembly;component/Path.xaml").</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string uri = resourceLocator.OriginalString;
            Xaml.Load(component, Xaml.Read(component.GetType().Assembly, uri.Substring(uri.IndexOf(";component/") + 11)));
        }

        /// <summary>Opens the app's file at a path relative to the app root, or null when the app holds none.</summary>
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            Stream s = Current.GetType().Assembly.GetManifestResourceStream(uriResource.OriginalString.TrimStart('/'));
            return s == null ? null : new StreamResourceInfo(s);
        }
    }

    public class SilverlightHost { public Settings Settings { get; } = new Settings(); }
    /// <summary>
    /// Setting EnableFrameRateCounter draws nothing in this stub, unlike the phone, which shows its
    /// frame-rate counters on screen.
    /// </summary>
    public class Settings { public bool EnableFrameRateCounter { get; set; } }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex) { ExceptionObject = ex; }
        public Exception ExceptionObject { get; }
        public bool Handled { get; set; }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    /// <summary>The one UI thread's queue: any thread posts work, the phone runs it in order.</summary>
    public class Dispatcher
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        /// <summary>
        /// Returns nothing in this stub, unlike Silverlight's BeginInvoke, which returns a
        /// DispatcherOperation.
        /// </summary>
        public void BeginInvoke(Action a) { queue.Add(a); }

        /// <summary>Runs queued work on the calling thread until done() holds or ms have passed. An
        /// exception that escapes goes to Application.UnhandledException; unhandled, it ends the app.</summary>
        internal bool Run(int ms, Func<bool> done)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
            while (true)
            {
                while (queue.TryTake(out Action a)) Invoke(a);
                if (done != null && done()) return true;
                int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0) return false;
                if (queue.TryTake(out Action next, Math.Min(left, 20))) Invoke(next);
            }
        }

        static void Invoke(Action a)
        {
            try { a(); }
            catch (Exception ex) when (Application.Current.Handle(ex)) { }
        }
    }

    public class DependencyProperty
    {
        internal DependencyProperty(string name) { Name = name; }
        internal string Name { get; }
    }

    public class DependencyObject
    {
        public Dispatcher Dispatcher => Deployment.Current.Dispatcher;

        /// <summary>Reads the property that dp names.</summary>
        public object GetValue(DependencyProperty dp) => GetType().GetProperty(dp.Name).GetValue(this);

        internal virtual IList<DependencyObject> VisualChildren => Array.Empty<DependencyObject>();
    }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
        public event EventHandler<Input.GestureEventArgs> Tap;
        /// <summary>Nothing is laid out here.</summary>
        public void UpdateLayout() { }
        internal void RaiseTap() => Tap?.Invoke(this, new Input.GestureEventArgs());
    }

    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty NameProperty = new DependencyProperty("Name");
        public string Name { get; set; } = "";
        public Thickness Margin { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public Style Style { get; set; }
        public event RoutedEventHandler Loaded;

        /// <summary>The x:Names of the XAML this element was loaded from.</summary>
        internal Dictionary<string, object> NameScope;
        public object FindName(string name) => NameScope != null && NameScope.TryGetValue(name, out object o) ? o : null;
        internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs());
    }

    public class RoutedEventArgs : EventArgs { }
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public enum Visibility { Visible, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum GridUnitType { Auto, Pixel, Star }
    public enum MessageBoxButton { OK, OKCancel }
    public enum MessageBoxResult { None, OK, Cancel }

    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    public struct GridLength
    {
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
    }

    public static class MessageBox
    {
        /// <summary>The phone's screen: shows the box and returns the user's answer.</summary>
        internal static Func<string, string, MessageBoxButton, MessageBoxResult> Screen = (text, caption, button) => MessageBoxResult.OK;
        public static MessageBoxResult Show(string messageBoxText) => Show(messageBoxText, "", MessageBoxButton.OK);
        /// <summary>
        /// Unless Screen is replaced, every box is answered OK at once and nothing is shown, even
        /// for an OKCancel box, whereas the phone shows the box and waits for the user's tap.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button) => Screen(messageBoxText, caption, button);
    }

    public class Style { }
    public class ResourceDictionary : Dictionary<object, object> { }

    public class DataTemplate
    {
        internal Xml.Linq.XElement Content;
        /// <summary>
        /// A row is built with no root, so an x:Name inside the template joins no name scope and an
        /// event attribute in it fails as an unknown handler, whereas on the phone such handlers
        /// reach the page's code-behind.
        /// </summary>
        internal DependencyObject Load(object item) => (DependencyObject)Xaml.Create(Content, null, item);
    }
}

namespace System.Windows.Input
{
    public class GestureEventArgs : RoutedEventArgs { }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(IO.Stream stream) { Stream = stream; }
        public IO.Stream Stream { get; }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(Uri uri, object content) { Uri = uri; Content = content; }
        public Uri Uri { get; }
        public object Content { get; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public NavigationFailedEventArgs(Uri uri) { Uri = uri; }
        public Uri Uri { get; }
    }

    public class NavigationContext
    {
        public Collections.Generic.IDictionary<string, string> QueryString { get; } = new Collections.Generic.Dictionary<string, string>();
    }

    public class NavigationService
    {
        readonly PhoneApplicationFrame frame;
        internal NavigationService(PhoneApplicationFrame frame) { this.frame = frame; }
        public bool Navigate(Uri source) => frame.Navigate(source);
    }
}
