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
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoiceSupplierId", (System.UInt32)(175));
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
				var custInvoiceJour = CustInvoiceJour.findRecId(((Microsoft.Dynamics.Ax.Xpp.Common)_custInvoiceJour).RecId, true);
				((Microsoft.Dynamics.Ax.Xpp.Common)custInvoiceJour).setFieldValue(@"TALDETORSupplierId", (System.Object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString());
				((Microsoft.Dynamics.Ax.Xpp.Common)custInvoiceJour).doUpdate();
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearCustInvoiceSupplierId", (System.UInt32)(175));
			}
		}

		private   void clearProjInvoiceSupplierId(
			ProjInvoiceJour _projInvoiceJour)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoiceSupplierId", (System.UInt32)(187));
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
				var projInvoiceJour = ProjInvoiceJour.findRecId(((Microsoft.Dynamics.Ax.Xpp.Common)_projInvoiceJour).RecId, true);
				((Microsoft.Dynamics.Ax.Xpp.Common)projInvoiceJour).setFieldValue(@"TALDETORSupplierId", (System.Object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString());
				((Microsoft.Dynamics.Ax.Xpp.Common)projInvoiceJour).doUpdate();
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORClearPeppolSupplierID.xpp", @"Dynamics.AX.Application.TALDETORClearPeppolSupplierID::clearProjInvoiceSupplierId", (System.UInt32)(187));
			}
		}
	}
}
