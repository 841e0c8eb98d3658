using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class IndividualThumbnailView : UserControl
    {
        /// <summary>
        /// View for one thumbnail; its image and text block bind by name to ImageSource and PhotoName.
        /// </summary>
        public IndividualThumbnailView()
        {
            InitializeComponent();
        }
    }
}
