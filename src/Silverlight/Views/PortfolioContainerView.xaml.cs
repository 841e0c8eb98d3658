using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class PortfolioContainerView : UserControl
    {
        /// <summary>
        /// The root view: the category list, the active thumbnails and the buttons, bound by name.
        /// </summary>
        public PortfolioContainerView()
        {
            InitializeComponent();
        }
    }
}
