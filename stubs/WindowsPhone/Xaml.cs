// Stand-in for the phone's XAML reader: builds elements from the XAML that the app embeds, as the phone
// does at run time. An unknown element, attribute, key or handler is an error, as on the phone.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;

namespace System.Windows
{
    static class Xaml
    {
        const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        /// <summary>Where the default namespace's elements live; the XAML generator searches the same.</summary>
        static readonly string[] PresentationNamespaces = { "System.Windows.Controls", "System.Windows.Shapes", "System.Windows" };

        /// <summary>The phone theme's keys that the XAML uses, as plain values.</summary>
        static readonly Dictionary<string, object> Theme = new Dictionary<string, object>
        {
            ["PhoneFontFamilyNormal"] = new FontFamily("Segoe WP"),
            ["PhoneFontSizeNormal"] = 20.0,
            ["PhoneForegroundBrush"] = new SolidColorBrush(Colors.White),
            ["PhoneTextNormalStyle"] = new Style(),
            ["PhoneTextTitle1Style"] = new Style(),
            ["PhoneTextTitle2Style"] = new Style(),
            ["PhoneTextLargeStyle"] = new Style(),
            ["PhoneTextSmallStyle"] = new Style(),
            ["PhoneTextSubtleStyle"] = new Style(),
        };

        internal static string Read(Assembly assembly, string path)
        {
            using (Stream s = assembly.GetManifestResourceStream(path))
                return s == null ? null : new StreamReader(s).ReadToEnd();
        }

        internal static string ClassOf(string xaml) => (string)XElement.Parse(xaml).Attribute(X + "Class");

        internal static void Load(object root, string xaml) => Apply(root, XElement.Parse(xaml), root, null);

        /// <summary>Makes the element e; item is the data item of a template row, if any.</summary>
        internal static object Create(XElement e, object root, object item)
        {
            if (e.Name.LocalName == "DataTemplate") return new DataTemplate { Content = e.Elements().Single() };
            object o = Activator.CreateInstance(TypeOf(e.Name));
            Apply(o, e, root, item);
            return o;
        }

        static Type TypeOf(XName name)
        {
            string ns = name.NamespaceName;
            IEnumerable<string> spaces = ns == Presentation ? PresentationNamespaces : new[] { ns.Substring(ns.IndexOf(':') + 1).Split(';')[0] };
            return spaces.Select(s => typeof(Xaml).Assembly.GetType(s + "." + name.LocalName)).FirstOrDefault(t => t != null)
                ?? throw new InvalidOperationException("Unknown XAML element " + name);
        }

        static void Apply(object o, XElement e, object root, object item)
        {
            foreach (XAttribute a in e.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = a.Name.LocalName;
                if (a.Name.Namespace == X)
                {
                    if (name != "Name") continue;
                    ((FrameworkElement)o).Name = a.Value;
                    if (root is FrameworkElement scope) (scope.NameScope ??= new Dictionary<string, object>())[a.Value] = o;
                }
                else if (name.Contains('.'))
                {
                    // An attached property such as Grid.Row: its owner's static SetRow(element, value).
                    string[] owner = name.Split('.');
                    XNamespace ns = a.Name.Namespace == XNamespace.None ? e.GetDefaultNamespace() : a.Name.Namespace;
                    MethodInfo set = TypeOf(ns + owner[0]).GetMethod("Set" + owner[1]) ?? throw new InvalidOperationException("Unknown attribute " + name);
                    set.Invoke(null, new[] { o, Value(a.Value, set.GetParameters()[1].ParameterType, item) });
                }
                else if (o.GetType().GetEvent(name) is EventInfo ev)
                {
                    MethodInfo handler = root?.GetType().GetMethod(a.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        ?? throw new InvalidOperationException("Unknown handler " + a.Value);
                    ev.AddEventHandler(o, Delegate.CreateDelegate(ev.EventHandlerType, root, handler));
                }
                else
                {
                    PropertyInfo p = o.GetType().GetProperty(name) ?? throw new InvalidOperationException("Unknown attribute " + name + " of " + e.Name.LocalName);
                    p.SetValue(o, Value(a.Value, p.PropertyType, item));
                }
            }

            foreach (XElement c in e.Elements())
            {
                if (c.Name.LocalName.Contains('.'))
                {
                    // A property element: its elements fill the property's dictionary or list, or become its value.
                    PropertyInfo p = o.GetType().GetProperty(c.Name.LocalName.Split('.')[1]) ?? throw new InvalidOperationException("Unknown property " + c.Name.LocalName);
                    object current = p.GetValue(o);
                    foreach (XElement v in c.Elements())
                    {
                        object value = Create(v, root, item);
                        if (current is IDictionary d) d[(string)v.Attribute(X + "Key") ?? throw new InvalidOperationException("Resource without x:Key")] = value;
                        else if (current is IList l) l.Add(value);
                        else p.SetValue(o, value);
                    }
                    continue;
                }
                object child = Create(c, root, item);
                switch (o)
                {
                    case Panel panel: panel.Children.Add((UIElement)child); break;
                    case ItemsControl items: items.Items.Add(child); break;
                    case ContentControl content: content.Content = child; break;
                    default: throw new InvalidOperationException(e.Name.LocalName + " holds no content");
                }
            }
        }

        /// <summary>An attribute's value: {StaticResource Key} (the app's resources, then the theme),
        /// {Binding Path} (read from the row's item), or text, converted to the property's type.</summary>
        static object Value(string text, Type type, object item)
        {
            object v = text;
            if (text.StartsWith("{"))
            {
                // A binding is read once, when the element is made, so later changes to the item
                // never reach the element, unlike a Silverlight binding to an item that reports
                // its changes; outside a template row a binding throws here instead of binding to
                // the data context.
                string[] m = text.Trim('{', '}').Split(new[] { ' ' }, 2);
                // Only the application's resources and the fixed Theme are searched, not the
                // resources of enclosing elements as on the phone; the theme's foreground is
                // always white and its styles set nothing, whereas the phone's follow the user's
                // light or dark theme and set fonts and margins.
                if (m[0] == "StaticResource")
                    v = Application.Current.Resources.TryGetValue(m[1], out object r) || Theme.TryGetValue(m[1], out r) ? r : throw new InvalidOperationException("Unknown resource " + m[1]);
                else if (m[0] == "Binding" && item != null)
                    v = item.GetType().GetProperty(m[1].Replace("Path=", "")).GetValue(item);
                else throw new InvalidOperationException("Unknown markup " + text);
            }
            return v is string s ? Convert(s, type) : v;
        }

        static object Convert(string s, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object)) return s;
            if (type.IsEnum) return Enum.Parse(type, s);
            if (type == typeof(Brush))
                return new SolidColorBrush(s.StartsWith("#") ? FromHex(s) : (Color)(typeof(Colors).GetProperty(s) ?? throw new InvalidOperationException("Unknown colour " + s)).GetValue(null));
            if (type == typeof(ImageSource)) return s.Length == 0 ? null : new BitmapImage(new Uri(s, UriKind.Relative));
            if (type == typeof(FontFamily)) return new FontFamily(s);
            if (type == typeof(Thickness))
            {
                double[] n = s.Split(',').Select(Number).ToArray();
                return n.Length == 4 ? new Thickness(n[0], n[1], n[2], n[3]) : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1]) : new Thickness(n[0], n[0], n[0], n[0]);
            }
            if (type == typeof(GridLength))
                return s == "Auto" ? new GridLength(1, GridUnitType.Auto)
                    : s.EndsWith("*") ? new GridLength(s == "*" ? 1 : Number(s.TrimEnd('*')), GridUnitType.Star) : new GridLength(Number(s), GridUnitType.Pixel);
            return System.Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }

        static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        /// <summary>#AARRGGBB, or #RRGGBB for an opaque colour.</summary>
        static Color FromHex(string s)
        {
            uint v = uint.Parse(s.Substring(1), NumberStyles.HexNumber) | (s.Length == 7 ? 0xFF000000 : 0);
            return Color.FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
        }
    }
}
