/*
 * Starts the app by hand: builds the main view and its view model, connects them through
 * DataContext, then shows the window.
 */
using System.Windows;
using TabControlTest.ViewModels;
using TabControlTest.Views;

namespace TabControlTest
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var view = new MainView();
            var viewModel = new MainViewModel();

            // Set before Show so bindings resolve from the first layout.
            view.DataContext = viewModel;

            view.Show();
        }
    }
}
