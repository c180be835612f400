/*
 * Builds a transaction for the FAReportCatEntry app at launch, then a form bound to it, storing
 * both in lTrans and lForm.
 */
using System.Windows.Forms;
using System.Xml.Schema;
using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Erp;
using Erp.Adapters;
using Erp.UI;
using Erp.UI.App;

namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.App.FAReportCatEntry.Transaction(this);
            // The form must come after the transaction because its constructor takes it.
            lForm = new Erp.UI.App.FAReportCatEntry.FAReportCatForm(lTrans);
        }
    }
}
