/*
 * Base for view models that raise PropertyChanged; SetProperty stores a new value and notifies
 * only when it differs from the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TabControlTest
{
    class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetProperty<T>(ref T target, T value, [CallerMemberName]string propertyName = null)
        {
            // Uses object.Equals, so an equal delegate or string counts as unchanged, and then no
            // event fires.
            if (Equals(target, value)) return false;
            target = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }
}
