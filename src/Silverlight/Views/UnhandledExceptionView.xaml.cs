using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.Views
{
    public partial class UnhandledExceptionView : UserControl
    {
        /// <summary>
        /// View for UnhandledExceptionViewModel; its text block binds by name to ErrorMessage.
        /// </summary>
        public UnhandledExceptionView()
        {
            InitializeComponent();
        }
    }
}
