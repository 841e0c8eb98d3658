// Stand-in for what Silverlight shows the user or hands to the page (System.Windows.MessageBox,
// System.Windows.Browser.HtmlPage, System.Windows.Controls.OpenFileDialog): a message box and the
// page's script are printed; the files that the user picks are handed in by the host or a test.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine("[MessageBox] " + messageBoxText);
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlWindow _window = new HtmlWindow();

        public static HtmlWindow Window { get { return _window; } }
    }

    public class HtmlWindow
    {
        internal HtmlWindow()
        {
        }

        public object Eval(string code)
        {
            Console.WriteLine("[Page] " + code);
            return null;
        }
    }
}

namespace System.Windows.Controls
{
    public class OpenFileDialog
    {
        /// <summary>
        /// The files that the user picks when a dialog is shown.
        /// </summary>
        public static IEnumerable<FileInfo> ChosenFiles { get; set; }

        /// <summary>
        /// Pairs of description and patterns, as "jpg(*.jpg)|*.jpg|jpeg(*.jpeg)|*.jpeg".
        /// </summary>
        public string Filter { get; set; }

        public bool Multiselect { get; set; }

        public IEnumerable<FileInfo> Files { get; private set; }

        /// <summary>
        /// Keeps the chosen files that match a pattern of the filter; false when none is chosen.
        /// </summary>
        public bool? ShowDialog()
        {
            var patterns = Filter.Split('|').Where((part, index) => index % 2 == 1).SelectMany(part => part.Split(';'))
                .Select(pattern => "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
            Files = (ChosenFiles ?? new FileInfo[0])
                .Where(file => patterns.Any(pattern => Regex.IsMatch(file.Name, pattern, RegexOptions.IgnoreCase))).ToList();
            return Files.Any();
        }
    }
}

namespace System.Windows.Media.Imaging
{
    // Draws nothing: keeps the bytes of the image that it shows.
    public class BitmapImage
    {
        internal byte[] Source { get; private set; }

        public void SetSource(Stream streamSource)
        {
            var copy = new MemoryStream();
            streamSource.CopyTo(copy);
            Source = copy.ToArray();
        }
    }
}
