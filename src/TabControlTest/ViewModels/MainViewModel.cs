/*
 * Holds the three page models and the selected tab index, and turns each tab change into a
 * confirmation. The new index is accepted, undone on a later dispatcher pass, and reapplied only
 * when the dialog callback gets true. _newIndex keeps the pending target between those two steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Threading;

namespace TabControlTest.ViewModels
{
    class MainViewModel : NotificationObject
    {
        private readonly ReadOnlyCollection<ContentViewModel> _contentViewModels;

        public MainViewModel()
        {
            _contentViewModels = new ReadOnlyCollection<ContentViewModel>(
                new List<ContentViewModel>
                {
                    new Content1ViewModel(),
                    new Content2ViewModel(),
                    new Content3ViewModel()
                });
        }

        public ReadOnlyCollection<ContentViewModel> ContentViewModels => _contentViewModels;

        private int _selectedIndex;
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                var oldIndex = _selectedIndex;

                if (SetProperty(ref _selectedIndex, value))
                {
                    // Deferred so the revert runs after the current binding update. Example: on
                    // tab 0, picking tab 2 stores 2, then this resets the index to 0 and asks
                    // about Content 3.
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        _newIndex = SelectedIndex;
                        _selectedIndex = oldIndex;
                        RaisePropertyChanged("SelectedIndex");

                        // The header is set first, since the dialog reads its message when the
                        // callback changes.
                        MessageHeader = ContentViewModels[_newIndex].Header;
                        DialogCallback = OnSelectedIndexChanged;
                    }));
                }
            }
        }

        private string _messageHeader;
        public string MessageHeader
        {
            get { return _messageHeader; }
            private set { SetProperty(ref _messageHeader, value); }
        }

        private Action<bool> _dialogCallback;
        public Action<bool> DialogCallback 
        {
            get { return _dialogCallback; }
            set { SetProperty(ref _dialogCallback, value); }
        }

        private int _newIndex;
        private void OnSelectedIndexChanged(bool result)
        {
            // Cleared first because a later assignment of the same method would compare equal in
            // SetProperty, raise nothing, and open no dialog.
            DialogCallback = null;

            if (result)
            {
                // Writes the field directly so the setter's confirmation step does not run again.
                _selectedIndex = _newIndex;
                RaisePropertyChanged("SelectedIndex");
            }
        }
    }
}
