/*
 * Code-behind for the comment view; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class IndividualCommentView : UserControl
    {
        public IndividualCommentView()
        {
            InitializeComponent();
        }
    }
}
