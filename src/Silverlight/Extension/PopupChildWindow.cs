using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Extension
{
    /// <summary>
    ///  The child window that PopupWindowManager shows its popups in
    /// </summary>
    public class PopupChildWindow : ChildWindow
    {
        public PopupChildWindow()
        {
            PopupContent = new ContentControl();
            Content = PopupContent;
        }

        /// <summary>
        ///  Holds the view shown in the popup
        /// </summary>
        public ContentControl PopupContent { get; private set; }

        public void ClosePopup()
        {
            Close();
        }
    }
}
