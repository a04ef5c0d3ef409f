// Stand-in for the phone itself: does the host's part (makes the app, raises Launching, opens the
// manifest's first page, raises Closing when the app closes) and takes one command a line: show, tap,
// select, menu, back, ok, cancel, sleep, quit. It prints each navigation and message box, and for
// show what the screen holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    public class Phone
    {
        readonly TextWriter output;
        TextReader input;
        bool closed;

        public Phone(TextWriter output)
        {
            this.output = output;
            MessageBox.Screen = Show;
        }

        public PhoneApplicationFrame Frame { get; private set; }
        public PhoneApplicationPage Page => (PhoneApplicationPage)Frame.Content;

        public void Start()
        {
            Frame = new i68.App().RootFrame;
            Frame.Navigated += (s, e) => output.WriteLine("navigated to " + e.Uri);
            Frame.NavigationFailed += (s, e) => output.WriteLine("navigation failed: " + e.Uri);
            PhoneApplicationService.Current.RaiseLaunching();
            XElement manifest = XElement.Load(Application.GetResourceStream(new Uri("Properties/WMAppManifest.xml", UriKind.Relative)).Stream);
            Frame.Navigate(new Uri("/" + (string)manifest.Descendants("DefaultTask").Single().Attribute("NavigationPage"), UriKind.Relative));
            Pump(0);
        }

        /// <summary>Runs commands until quit or the end of the input; message boxes read their answer
        /// from the same input.</summary>
        public void Run(TextReader commands)
        {
            input = commands;
            string line;
            while (!closed && (line = input.ReadLine()) != null) Do(line.Trim());
        }

        public void Run(string commands) => Run(new StringReader(commands));

        /// <summary>Runs the app's queued work until done() holds or ms have passed.</summary>
        public bool Pump(int ms, Func<bool> done = null) => Deployment.Current.Dispatcher.Run(ms, done);

        public void Quit()
        {
            if (closed) return;
            closed = true;
            PhoneApplicationService.Current.RaiseClosing();
            output.WriteLine("closed");
        }

        void Do(string line)
        {
            string[] w = line.Split(new[] { ' ' }, 2);
            string arg = w.Length > 1 ? w[1] : "";
            switch (w[0])
            {
                case "show": Show(); break;
                case "tap": Tap(Element(arg) as ButtonBase, b => b.RaiseClick()); break;
                case "select":
                    string[] a = arg.Split(' ');
                    Tap(Element(a[0]) as ListBox, list =>
                    {
                        list.SelectedIndex = int.Parse(a[1]);
                        list.RaiseTap();
                    });
                    break;
                case "menu": Tap(Page.ApplicationBar?.MenuItems.Cast<ApplicationBarMenuItem>().FirstOrDefault(m => m.Text == arg), m => m.RaiseClick()); break;
                case "back":
                    if (Frame.CanGoBack) Frame.GoBack();
                    else Quit();
                    break;
                case "sleep": Pump(int.Parse(arg)); break;
                case "quit": Quit(); break;
                case "": break;
                default: output.WriteLine("no message box is open, or no such command: " + line); break;
            }
            if (!closed) Pump(0);
        }

        object Element(string name) => Page.FindName(name);

        /// <summary>The user's touch runs on the UI thread, as the app's other work does.</summary>
        void Tap<T>(T target, Action<T> touch) where T : class
        {
            if (target == null) output.WriteLine("nothing of that name to touch here");
            else Deployment.Current.Dispatcher.BeginInvoke(() => touch(target));
        }

        MessageBoxResult Show(string text, string caption, MessageBoxButton button)
        {
            output.WriteLine($"message box [{caption}] {text}");
            // A box with only OK returns OK at once and reads no command, whereas the phone's
            // MessageBox.Show blocks until the box is dismissed.
            if (button == MessageBoxButton.OK) return MessageBoxResult.OK;
            output.WriteLine("(ok or cancel)");
            string line;
            while ((line = input?.ReadLine()) != null)
                if (line.Trim() == "ok" || line.Trim() == "cancel") return line.Trim() == "ok" ? MessageBoxResult.OK : MessageBoxResult.Cancel;
            return MessageBoxResult.Cancel;
        }

        void Show()
        {
            output.WriteLine("page " + Page.GetType().Name);
            Print(Page, "  ");
            if (Page.ApplicationBar != null)
                output.WriteLine("  menu: " + string.Join(" | ", Page.ApplicationBar.MenuItems.Cast<ApplicationBarMenuItem>().Select(m => m.Text)));
        }

        void Print(DependencyObject o, string indent)
        {
            if (o is UIElement u && u.Visibility == Visibility.Collapsed) return;
            string value = Value(o);
            if (value != null) output.WriteLine(indent + o.GetType().Name + (o is FrameworkElement f && f.Name != "" ? " " + f.Name : "") + ": " + value);
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++)
            {
                if (o is ListBox) output.WriteLine($"{indent}  [{i}] {string.Join(" ", Values(VisualTreeHelper.GetChild(o, i)))}");
                else Print(VisualTreeHelper.GetChild(o, i), value == null ? indent : indent + "  ");
            }
        }

        /// <summary>A list row's values, in the order of its template.</summary>
        static IEnumerable<string> Values(DependencyObject o)
        {
            if (o is UIElement u && u.Visibility == Visibility.Collapsed) yield break;
            string value = Value(o);
            if (value != null) yield return value;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++)
                foreach (string v in Values(VisualTreeHelper.GetChild(o, i))) yield return v;
        }

        static string Value(DependencyObject o)
        {
            switch (o)
            {
                case TextBlock t: return string.IsNullOrEmpty(t.Text) ? null : t.Text;
                case CheckBox c: return c.Content + (c.IsChecked == true ? " [x]" : " [ ]");
                case ButtonBase b: return b.Content?.ToString();
                case Image i: return i.Source?.ToString();
                case Rectangle r: return r.Fill?.ToString();
                case WebBrowser w: return w.Source?.ToString() ?? "(blank)";
                case ProgressBar _: return "(busy)";
                case ListBox l: return $"selected {l.SelectedIndex}, scrolled to {l.ScrolledTo}";
                case Pivot p: return p.Title + " | " + string.Join(" | ", p.Items.Cast<PivotItem>().Select(i => i.Header));
                case Panorama p: return p.Title + " | " + string.Join(" | ", p.Items.Cast<PanoramaItem>().Select(i => i.Header));
                default: return null;
            }
        }
    }
}
