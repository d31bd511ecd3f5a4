/*
 * Main window code that only loads its markup; App supplies its data context.
 */
namespace TabControlTest.Views
{
    /// <summary>
    /// MainView.xaml の相互作用ロジック
    /// </summary>
    public partial class MainView
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
