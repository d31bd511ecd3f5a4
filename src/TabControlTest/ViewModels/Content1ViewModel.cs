/*
 * First page model; its Header names the page in the switch confirmation.
 */
namespace TabControlTest.ViewModels
{
    class Content1ViewModel : ContentViewModel
    {
        public Content1ViewModel()
        {
            Header = "Content 1";
        }
    }
}
