// Stand-in for Silverlight's element classes (System.Windows, System.Windows.Controls): they draw
// nothing and parse no XAML; an element is "loaded" when it is shown, as the root visual or
// inside a shown ChildWindow.
using System.Collections.Generic;

namespace System.Windows
{
    public class DependencyObject
    {
    }

    public class FrameworkElement : DependencyObject
    {
        public object DataContext { get; set; }

        public event EventHandler Loaded;

        internal virtual void RaiseLoaded()
        {
            if (Loaded != null)
                Loaded(this, EventArgs.Empty);
        }
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum HorizontalAlignment
    {
        Left,
        Center
    }
}

namespace System.Windows.Controls
{
    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }

        internal override void RaiseLoaded()
        {
            base.RaiseLoaded();
            var content = Content as FrameworkElement;
            if (content != null)
                content.RaiseLoaded();
        }
    }

    public class UserControl : FrameworkElement
    {
        /// <summary>
        /// Stands in for the code that Silverlight's markup compiler generates: loads nothing.
        /// </summary>
        protected void InitializeComponent()
        {
        }
    }

    public class ChildWindow : ContentControl
    {
        /// <summary>
        /// The windows shown and not closed yet, as the plug-in's popup layer holds them.
        /// </summary>
        internal static readonly List<ChildWindow> OpenWindows = new List<ChildWindow>();

        public event EventHandler Closed;

        public void Show()
        {
            OpenWindows.Add(this);
            RaiseLoaded();
        }

        public void Close()
        {
            if (OpenWindows.Remove(this) && Closed != null)
                Closed(this, EventArgs.Empty);
        }
    }
}

namespace System.Windows.Ink
{
    // Placeholder: the project imports this namespace and uses nothing from it.
    internal class Placeholder
    {
    }
}

namespace System.Windows.Media.Animation
{
    // Placeholder: the project imports this namespace and uses nothing from it.
    internal class Placeholder
    {
    }
}
