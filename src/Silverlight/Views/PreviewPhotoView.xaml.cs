using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class PreviewPhotoView : UserControl
    {
        /// <summary>
        /// View for PreviewPhotoViewModel; the image and the comments area take the sizes that it gives.
        /// </summary>
        public PreviewPhotoView()
        {
            InitializeComponent();
        }
    }
}
