using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class CategoryListView : UserControl
    {
        /// <summary>
        /// View for CategoryListViewModel; selecting a category shows its photos.
        /// </summary>
        public CategoryListView()
        {
            InitializeComponent();
        }
    }
}
