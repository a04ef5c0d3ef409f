// Stand-in for the Windows Phone 8 SDK's controls, shapes, brushes and images, written from how the
// app and its XAML use them. Nothing is drawn: each element keeps what it would show, and lists make
// their rows from their item templates.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public enum Orientation { Vertical, Horizontal }

    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public double FontSize { get; set; }
        public FontFamily FontFamily { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
        internal override IList<DependencyObject> VisualChildren => Content is DependencyObject d ? new[] { d } : Array.Empty<DependencyObject>();
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
        internal virtual void RaiseClick() => Click?.Invoke(this, new RoutedEventArgs());
    }

    public class Button : ButtonBase { }

    public class CheckBox : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;
        internal override void RaiseClick()
        {
            IsChecked = IsChecked != true;
            base.RaiseClick();
        }
    }

    public class ScrollViewer : ContentControl { }
    public class ListBoxItem : ContentControl { }
    public class ProgressBar : Control { public bool IsIndeterminate { get; set; } }

    public class Panel : FrameworkElement
    {
        public Brush Background { get; set; }
        public List<UIElement> Children { get; } = new List<UIElement>();
        internal override IList<DependencyObject> VisualChildren => Children.ToArray<DependencyObject>();
    }

    public class StackPanel : Panel { public Orientation Orientation { get; set; } }

    public class Grid : Panel
    {
        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
        /// <summary>Nothing is laid out here, so cells are not kept.</summary>
        public static void SetRow(UIElement element, int value) { }
        public static void SetColumn(UIElement element, int value) { }
    }

    public class RowDefinition { public GridLength Height { get; set; } }
    public class ColumnDefinition { public GridLength Width { get; set; } }

    public class TextBlock : FrameworkElement { public string Text { get; set; } }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
        public Stretch Stretch { get; set; }
    }

    public class ItemsControl : Control
    {
        IEnumerable itemsSource;
        internal List<DependencyObject> Containers = new List<DependencyObject>();

        public ItemsControl()
        {
            Items = new ItemCollection(this);
            ItemContainerGenerator = new ItemContainerGenerator(this);
        }

        public ItemCollection Items { get; }
        public DataTemplate ItemTemplate { get; set; }
        public ItemContainerGenerator ItemContainerGenerator { get; }
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set { itemsSource = value; Items.Reset(value); }
        }

        /// <summary>Each item that is no element gets a row made from ItemTemplate, or its text.</summary>
        internal virtual void OnItemsChanged()
        {
            Containers = Items.Select(i => i as DependencyObject ?? new ListBoxItem { Content = ItemTemplate?.Load(i) ?? new TextBlock { Text = i.ToString() } }).ToList();
        }

        internal override IList<DependencyObject> VisualChildren => Containers;
    }

    public class ItemCollection : Collection<object>
    {
        readonly ItemsControl owner;
        internal ItemCollection(ItemsControl owner) { this.owner = owner; }

        internal void Reset(IEnumerable source)
        {
            Items.Clear();
            foreach (object item in source ?? Array.Empty<object>()) Items.Add(item);
            owner.OnItemsChanged();
        }

        protected override void InsertItem(int index, object item) { Bound(); base.InsertItem(index, item); owner.OnItemsChanged(); }
        protected override void ClearItems() { Bound(); base.ClearItems(); owner.OnItemsChanged(); }

        /// <summary>As on the phone, Items can't be changed while ItemsSource is set.</summary>
        void Bound()
        {
            if (owner.ItemsSource != null) throw new InvalidOperationException("Operation not supported on read-only collection.");
        }
    }

    public class ItemContainerGenerator
    {
        readonly ItemsControl owner;
        internal ItemContainerGenerator(ItemsControl owner) { this.owner = owner; }

        public DependencyObject ContainerFromItem(object item)
        {
            int i = owner.Items.IndexOf(item);
            return i < 0 ? null : owner.Containers[i];
        }
    }

    public class ListBox : ItemsControl
    {
        int selectedIndex = -1;
        /// <summary>The row that ScrollIntoView brought into view, -1 for none.</summary>
        internal int ScrolledTo = -1;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        /// <summary>SelectionChanged is raised only when the index changes.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        public object SelectedItem => selectedIndex < 0 ? null : Items[selectedIndex];

        public void ScrollIntoView(object item) { ScrolledTo = Items.IndexOf(item); }

        internal override void OnItemsChanged()
        {
            base.OnItemsChanged();
            ScrolledTo = -1;
            // Any change to Items, even a single added item, clears the selection here and raises
            // SelectionChanged when something was selected. The phone's ListBox instead keeps its
            // selected item when other items are added.
            SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Has no AddedItems or RemovedItems, which the phone's SelectionChangedEventArgs carries, so a
    /// handler here can only read the list's SelectedIndex or SelectedItem.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs { }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement { public Brush Fill { get; set; } }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public static class Colors
    {
        public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
        public static Color Black => Color.FromArgb(255, 0, 0, 0);
        public static Color White => Color.FromArgb(255, 255, 255, 255);
        public static Color Red => Color.FromArgb(255, 255, 0, 0);
        public static Color Orange => Color.FromArgb(255, 255, 165, 0);
        public static Color DarkGray => Color.FromArgb(255, 169, 169, 169);
    }

    public class Brush { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; }
        public override string ToString() => Color.ToString();
    }

    public class ImageSource { }

    public class FontFamily
    {
        public FontFamily(string familyName) { Source = familyName; }
        public string Source { get; }
    }

    public enum Stretch { None, Fill, Uniform, UniformToFill }

    public static class VisualTreeHelper
    {
        /// <summary>
        /// Children come straight from VisualChildren: a control's content, a panel's children or a
        /// list's rows. The phone's visual tree also holds each control's template parts, such as
        /// borders and presenters, between a control and its content.
        /// </summary>
        public static int GetChildrenCount(DependencyObject reference) => reference.VisualChildren.Count;
        public static DependencyObject GetChild(DependencyObject reference, int childIndex) => reference.VisualChildren[childIndex];
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapImage : ImageSource
    {
        byte[] picture;

        public BitmapImage() { }
        public BitmapImage(Uri uriSource) { UriSource = uriSource; }
        public Uri UriSource { get; set; }

        public void SetSource(Stream streamSource)
        {
            var copy = new MemoryStream();
            streamSource.CopyTo(copy);
            picture = copy.ToArray();
        }

        /// <summary>What the screen shows: the path, marked missing when the app holds no such file,
        /// or the size of a picture given as bytes.</summary>
        public override string ToString() =>
            UriSource == null ? $"(picture of {picture?.Length ?? 0} bytes)"
            : Application.GetResourceStream(UriSource) == null ? UriSource + " (missing)" : UriSource.ToString();
    }
}
