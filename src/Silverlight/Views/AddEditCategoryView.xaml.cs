using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class AddEditCategoryView : UserControl
    {
        /// <summary>
        /// View for AddEditCategoryViewModel; controls bind by name to the view model's members.
        /// </summary>
        public AddEditCategoryView()
        {
            InitializeComponent();
        }
    }
}
