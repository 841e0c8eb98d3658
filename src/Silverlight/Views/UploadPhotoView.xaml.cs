/*
 * Code-behind for the upload view; InitializeComponent builds its XAML layout, and the class holds
 * no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class UploadPhotoView : UserControl
    {
        public UploadPhotoView()
        {
            InitializeComponent();
        }
    }
}
