/*
 * Blanks the TALDETORSupplierId field on one customer invoice journal or one project invoice
 * journal. Each method opens its own transaction, fetches the journal again by the RecId of the
 * record passed in, with update rights, sets the field to the null string and writes the row with
 * doUpdate. Only the RecId of the passed buffer is read.
 */
using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	public partial class TALDETORClearPeppolSupplierID
	{
		private   void clearCustInvoiceSupplierId(
			CustInvoiceJour _custInvoiceJour)
		{
			try
			{
				// The entry trace sits inside try and the exit trace sits in finally, so the exit
				// is written even when the update throws.
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoiceSupplierId", 175);
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
				// The journal is fetched again for update inside the transaction, because a buffer
				// that was not selected for update cannot be written.
				var custInvoiceJour = CustInvoiceJour.findRecId(_custInvoiceJour.RecId, true);
                custInvoiceJour.setFieldValue(@"TALDETORSupplierId", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString());
                // doUpdate writes the row without running the table's update method.
                custInvoiceJour.doUpdate();
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoiceSupplierId", 175);
			}
		}

		/// <summary>
		/// Does the same steps for a project invoice journal, under its own trace name.
		/// </summary>
		private   void clearProjInvoiceSupplierId(
			ProjInvoiceJour _projInvoiceJour)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoiceSupplierId", 187);
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
				var projInvoiceJour = ProjInvoiceJour.findRecId(_projInvoiceJour.RecId, true);
                projInvoiceJour.setFieldValue(@"TALDETORSupplierId", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString());
                projInvoiceJour.doUpdate();
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoiceSupplierId", 187);
			}
		}
	}
}
