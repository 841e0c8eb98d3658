using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class PublicCommentsView : UserControl
    {
        /// <summary>
        /// View for PublicCommentsViewModel; each comment is shown by IndividualCommentView.
        /// </summary>
        public PublicCommentsView()
        {
            InitializeComponent();
        }
    }
}
