/*
 * Second page model; its Header names the page in the switch confirmation.
 */
namespace TabControlTest.ViewModels
{
    class Content2ViewModel : ContentViewModel
    {
        public Content2ViewModel()
        {
            Header = "Content 2";
        }
    }
}
