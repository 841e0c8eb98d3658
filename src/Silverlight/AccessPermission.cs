/*
 * Holds a process-wide flag, starting true, that PortfolioContainerViewModel reads to show or hide
 * admin controls; only this class can change it.
 */
namespace PicturePortfolio.Silverlight
{
    public class AccessPermission
    {
        private static bool _isLoggedInUser = true;
        public static bool IsLoggedInUser 
        {
            get 
            {
                return _isLoggedInUser;
            }
            private set
            {
                _isLoggedInUser = value;
            }
        }
    }
}
