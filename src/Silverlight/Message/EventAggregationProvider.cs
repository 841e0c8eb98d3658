/*
 * Lazily creates one EventAggregator on first access and returns that same instance afterwards, so
 * publishers and subscribers in different view models reach each other.
 */
using Caliburn.Micro;

namespace PicturePortfolio.Silverlight.Message
{
    public class EventAggregationProvider
    {
        private static EventAggregator _eventAggregator = null;

        public static EventAggregator EventAggregator
        {
            get
            {
                if (_eventAggregator == null)
                    _eventAggregator = new EventAggregator();
                return _eventAggregator;
            }
        }
    }
}
