/*
 * Holds a bindable list of DataItem objects and a current index, notifying bound views whenever
 * the index is set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;

namespace TabCOntrolTest
{
    public class MainViewModel : ViewModelBase
    {
        private int _currentIndex;
        public MainViewModel()
        {
            Items = new ObservableCollection<DataItem>();
        }
        public ObservableCollection<DataItem> Items { get; set; }
        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {
                // Notifies on every assignment, even an unchanged value; the string must match the
                // property name for bindings to refresh.
                _currentIndex = value;
                OnPropertyChanged("CurrentIndex");
            }
        }
    }
}
