// Stand-in for Caliburn.Micro 1.x for Silverlight (not served by any registry): the view model
// bases that the project derives from, with only the members that it calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Caliburn.Micro
{
    public class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }
    }

    public interface IActivate
    {
        void Activate();
    }

    public interface IDeactivate
    {
        void Deactivate(bool close);
    }

    /// <summary>
    /// A view model that learns when its bound view has loaded. Activation has nothing more to
    /// do here: no screen of the project acts on it.
    /// </summary>
    public class Screen : PropertyChangedBase, IActivate, IDeactivate
    {
        public void Activate()
        {
        }

        public void Deactivate(bool close)
        {
        }

        protected virtual void OnViewLoaded(object view)
        {
        }

        internal void ViewLoaded(object view)
        {
            OnViewLoaded(view);
        }
    }

    /// <summary>
    /// As far as the project's window manager uses it: a conductor, and one whose items are all
    /// active.
    /// </summary>
    public class Conductor<T>
    {
        public class Collection
        {
            public class AllActive : Conductor<T>
            {
                private readonly List<T> _activeItems = new List<T>();

                public List<T> ActiveItems { get { return _activeItems; } }
            }
        }
    }
}
