/*
 * Abstract base for the tab pages, giving each a Header that notifies bindings when it changes;
 * subclasses set it in their constructors.
 */
namespace TabControlTest.ViewModels
{
    internal abstract class ContentViewModel : NotificationObject
    {
        private string _header;
        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                SetProperty(ref _header, value);
            }
        }
    }
}
