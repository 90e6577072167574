/*
 * Code-behind for a XAML page whose constructor only loads its markup-defined content.
 */
using DrateVia.ViewModels;

namespace DrateVia.Views
{
    public partial class AgentPage
    {
        public AgentPage()
        {
            InitializeComponent();
        }
    }
}
