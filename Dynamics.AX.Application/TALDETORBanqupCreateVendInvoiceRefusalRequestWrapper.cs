/*
 * Holds a vendor invoice refusal request: a space identifier, a document list and a nested request
 * object, each read or set through a parm accessor whose attribute gives its serialized member
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;


	[XppType]
	[DataContract]
    [Dynamics.AX.Application.Attributes.DataContract]
	public class TALDETORBanqupCreateVendInvoiceRefusalRequestWrapper : XppObjectBase
	{
		public List documents;
		public string spaceId = "";
		public TALDETORBanqupCreateVendInvoiceRefusalRequest data;

		[Dynamics.AX.Application.Attributes.DataMember("spaceId")]
		[Dynamics.AX.Application.Attributes.DataCollection(Types.String)]
		public virtual string parmSpaceId(string _spaceId = null, bool _useCurrentValue = true)
		{
			// With the default true, the argument is ignored and the field is only read; pass
			// false to assign, which can also store null.
			if (_useCurrentValue)
			{
				_spaceId = spaceId;
			}
			spaceId = _spaceId;
			return spaceId;
		}

		/// <summary>
		/// Documents are declared as a collection of strings and stay null until assigned.
		/// </summary>
		[Dynamics.AX.Application.Attributes.DataMember("documents")]
		[Dynamics.AX.Application.Attributes.DataCollection(Types.String)]
		public virtual List parmDocuments(List _documents = null, bool _useCurrentValue = true)
		{
			if (_useCurrentValue)
			{
				_documents = documents;
			}
			documents = _documents;
			return documents;
		}

		[Dynamics.AX.Application.Attributes.DataMember("data")]
		public virtual TALDETORBanqupCreateVendInvoiceRefusalRequest parmData(TALDETORBanqupCreateVendInvoiceRefusalRequest _data = null, bool _useCurrentValue = true)
		{
			if (_useCurrentValue)
			{
				_data = data;
			}
			data = _data;
			return data;
		}
	}
}
