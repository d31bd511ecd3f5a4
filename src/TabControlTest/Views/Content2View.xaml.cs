/*
 * Loads its markup and prints a console line on every Loaded event, which fires again whenever the
 * page re-enters the visual tree.
 */
using System.Windows;

namespace TabControlTest.Views
{
    /// <summary>
    /// Content2View.xaml の相互作用ロジック
    /// </summary>
    public partial class Content2View
    {
        public Content2View()
        {
            InitializeComponent();
            this.Loaded += (s, e) => System.Console.WriteLine("Content2View がロードされました。");
        }
    }
}
