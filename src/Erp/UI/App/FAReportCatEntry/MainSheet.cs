/*
 * Shows the detail and list panels as tabs in a docked sheet.
 */
using Ice.Lib.Framework;
namespace Erp.UI.App.FAReportCatEntry
{
  public partial class MainSheet : EpiDockManagerPanel
  {
    public MainSheet()
    {
      InitializeComponent();
    }
  }
}
