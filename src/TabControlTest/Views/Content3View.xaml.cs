/*
 * Loads its markup and prints a console line on every Loaded event, which fires again whenever the
 * page re-enters the visual tree.
 */
using System.Windows;

namespace TabControlTest.Views
{
    /// <summary>
    /// Content3View.xaml の相互作用ロジック
    /// </summary>
    public partial class Content3View
    {
        public Content3View()
        {
            InitializeComponent();
            this.Loaded += (s, e) => System.Console.WriteLine("Content3View がロードされました。");
        }
    }
}
