/*
 * Third page model; its Header names the page in the switch confirmation.
 */
namespace TabControlTest.ViewModels
{
    class Content3ViewModel : ContentViewModel
    {
        public Content3ViewModel()
        {
            Header = "Content 3";
        }
    }
}
