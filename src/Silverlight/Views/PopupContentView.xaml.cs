namespace PicturePortfolio.Silverlight.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// The type presents the UI for the popup content.
    /// </summary>
    public partial class PopupContentView : UserControl
    {
        /// <summary>
        /// Paired with PopupContentViewModel through Caliburn.Micro's name-based view lookup.
        /// </summary>
        public PopupContentView()
        {
            this.InitializeComponent();
        }
    }
}
