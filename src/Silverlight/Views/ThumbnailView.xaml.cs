using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class ThumbnailView : UserControl
    {
        /// <summary>
        /// View for ThumbnailViewModel; each thumbnail is shown by IndividualThumbnailView.
        /// </summary>
        public ThumbnailView()
        {
            InitializeComponent();
        }
    }
}
