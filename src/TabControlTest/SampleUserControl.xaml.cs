/*
 * WPF user control whose code-behind only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace TabCOntrolTest
{
    public partial class SampleUserControl : UserControl
    {
        public SampleUserControl()
        {
            InitializeComponent();
        }
    }
}
