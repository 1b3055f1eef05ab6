// Stand-in for Telerik's DataTemplateSelector: WPF's own selector does the work.
namespace Telerik.Windows.Controls
{
    public class DataTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
    }
}
