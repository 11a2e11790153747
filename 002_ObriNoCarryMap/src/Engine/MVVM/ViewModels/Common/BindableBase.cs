using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace ObriNo.CarryMap.Engine.MVVM.ViewModels.Common
{
    /// <summary>
    /// Base for bindable types: the change event and the ways derived types raise it.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> with the given arguments.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var eh = PropertyChanged;
            if (eh != null) eh(this, e);
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the named property (the caller by default).
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the property the expression reads.
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the named property; the key and flags the call
        /// sites pass along are not used by the base.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, string key, int flags)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// The same notification for a boolean property.
        /// </summary>
        protected void OnBooleanPropertyChanged(string propertyName, string key, int flags)
        {
            OnPropertyChanged(propertyName, key, flags);
        }

        protected void NotifyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Stores the value and raises <see cref="PropertyChanged"/> when it differs from the old one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
