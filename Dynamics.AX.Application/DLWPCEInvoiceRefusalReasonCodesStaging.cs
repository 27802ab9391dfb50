namespace Dynamics.AX.Application
{
	/// <summary>
	/// The <c>DLWPCEInvoiceRefusalReasonCodesStaging</c> staging table to store data read by the
	/// data management entities.
	/// </summary>
	[System.Serializable]
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
	[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(DLWPCEInvoiceRefusalReasonCodesStaging.DLWPCEInvoiceRefusalReasonCodesStagingDebuggerProxy))]
	public class DLWPCEInvoiceRefusalReasonCodesStaging : Microsoft.Dynamics.Ax.Xpp.Common
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DLWPCEInvoiceRefusalReasonCodesStagingId;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DefinitionGroup_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ExecutionId_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_IsSelected_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_TransferStatus_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ReasonCode_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_Description_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_CommentMandatory_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_StagingIdx_Idx_ID;

		public class DLWPCEInvoiceRefusalReasonCodesStagingCoCHelper
		{
			static DLWPCEInvoiceRefusalReasonCodesStagingCoCHelper()
			{
			}

		}
		public DLWPCEInvoiceRefusalReasonCodesStaging()
			: base(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DLWPCEInvoiceRefusalReasonCodesStaging()
		{
			try
			{
				__k_DLWPCEInvoiceRefusalReasonCodesStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DLWPCEInvoiceRefusalReasonCodesStaging");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DLWPCEInvoiceRefusalReasonCodesStaging");
				__k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "DefinitionGroup");
				__k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "ExecutionId");
				__k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "IsSelected");
				__k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "TransferStatus");
				__k_ReasonCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "ReasonCode");
				__k_Description_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "Description");
				__k_CommentMandatory_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "CommentMandatory");
				__k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId, "StagingIdx");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		 
		public DLWPCEInvoiceRefusalReasonCodesStaging(
			int _tableId)
			: base(_tableId)
		{
		}

		public DLWPCEInvoiceRefusalReasonCodesStaging(
			Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
			: base(_cursor)
		{
		}

		public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
		{
			return new DLWPCEInvoiceRefusalReasonCodesStaging();
		}
		/// <summary>
		/// The <c>DefinitionGroup</c> field contain a unique ID
		/// that reflects all refusal reason codes that are inteded to be impored together, in one run.
		/// </summary>
		public System.String DefinitionGroup
		{
			get
			{
				return (System.String)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DefinitionGroup_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_DefinitionGroup_ID);
			}
		}

		/// <summary>
		/// The <c>ExecutionId</c> field contains the unique ID of the data management execution.
		/// </summary>
		public System.String ExecutionId
		{
			get
			{
				return (System.String)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_ExecutionId_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_ExecutionId_ID);
			}
		}

		/// <summary>
		///  The <c>IsSelected</c> field indicates whether the record is selected.
		/// </summary>
		public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
		{
			get
			{
				return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_IsSelected_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_IsSelected_ID);
			}
		}

		/// <summary>
		/// The <c>TransferStatus</c> field contains DMF standard status of the job execution
		/// </summary>
		public DMFTransferStatus TransferStatus 
		{
			get
			{
				return (DMFTransferStatus)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_TransferStatus_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_TransferStatus_ID);
			}
		}

		/// <summary>
		/// The <c>ReasonCode</c> field contains the refusal reason code
		/// </summary>
		public System.String ReasonCode 
		{
			get
			{
				return (System.String)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_ReasonCode_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_ReasonCode_ID);
			}
		}

		/// <summary>
		/// The <c>Description</c> field contains the refusal reason code description
		/// </summary>
		public System.String Description 
		{
			get
			{
				return (System.String)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_Description_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_Description_ID);
			}
		}

		/// <summary>
		/// The <c>CommentMandatory</c> field contains boolean value indicating whether Refusal reason description field is mandatory or not
		/// </summary>
		public Microsoft.Dynamics.Ax.Xpp.NoYes CommentMandatory
		{
			get
			{
				return (Microsoft.Dynamics.Ax.Xpp.NoYes)base.Field(Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_CommentMandatory_ID);
			}
			
			set
			{
				base.FieldSet(value, Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging.__k_CommentMandatory_ID);
			}
		}

		public override System.Int32 __tablehandle()
		{
			return DLWPCEInvoiceRefusalReasonCodesStaging.__k_DLWPCEInvoiceRefusalReasonCodesStagingId;
		}

		public Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging orig()
		{
			Microsoft.Dynamics.Ax.Xpp.Common buffer = base.orig();
			Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging result;
			if (buffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				result = (Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging)buffer.GetMapTable();
			}

			else
			{
				result = new DLWPCEInvoiceRefusalReasonCodesStaging();
				result.SetNullCursor();
			}

			return result;
		}

		public Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging data()
		{
			Microsoft.Dynamics.Ax.Xpp.Common buffer = base.data();
			Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging result;
			if (buffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				result = (Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging)buffer.GetMapTable();
			}

			else
			{
				result = new DLWPCEInvoiceRefusalReasonCodesStaging();
				result.SetNullCursor();
			}

			return result;
		}

		public Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging data(
			Microsoft.Dynamics.Ax.Xpp.Common _buf)
		{
			Microsoft.Dynamics.Ax.Xpp.Common buffer = base.data(_buf);
			Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging result;
			if (buffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				result = (Dynamics.AX.Application.DLWPCEInvoiceRefusalReasonCodesStaging)buffer.GetMapTable();
			}

			else
			{
				result = new DLWPCEInvoiceRefusalReasonCodesStaging();
				result.SetNullCursor();
			}

			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal System.Object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWPCEInvoiceRefusalReasonCodesStaging), this);
			}
		}

		public class DLWPCEInvoiceRefusalReasonCodesStagingDebuggerProxy
		{
			private DLWPCEInvoiceRefusalReasonCodesStaging debuggedObject;

			public DLWPCEInvoiceRefusalReasonCodesStagingDebuggerProxy(
				DLWPCEInvoiceRefusalReasonCodesStaging debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}
			 
			public System.String DefinitionGroup
			{
				get
				{
					return (System.String)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
				}
			}

			public System.String ExecutionId
			{
				get
				{
					return (System.String)debuggedObject.GetDebuggerDisplay("ExecutionId");
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("ExecutionId", value);
				}
			}

			public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
			{
				get
				{
					System.Object displayValue = debuggedObject.GetDebuggerDisplay("IsSelected");
					System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> result;
					if (displayValue != null)
					{
						result = (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)displayValue;
					}

					else
					{
						result = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
					}

					return result;
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("IsSelected", value);
				}
			}

			public DMFTransferStatus? TransferStatus
			{
				get
				{
					System.Object displayValue = debuggedObject.GetDebuggerDisplay("TransferStatus");
					System.Nullable<DMFTransferStatus> result;
					if (displayValue != null)
					{
						result = (DMFTransferStatus)(int)displayValue;
					}

					else
					{
						result = default(System.Nullable<DMFTransferStatus>);
					}

					return result;
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("TransferStatus", value);
				}
			}

			public System.String ReasonCode
			{
				get
				{
					return (System.String)debuggedObject.GetDebuggerDisplay("ReasonCode");
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("ReasonCode", value);
				}
			}

			public System.String Description
			{
				get
				{
					return (System.String)debuggedObject.GetDebuggerDisplay("Description");
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("Description", value);
				}
			}

			public Microsoft.Dynamics.Ax.Xpp.NoYes? CommentMandatory
			{
				get
				{
					System.Object displayValue = debuggedObject.GetDebuggerDisplay("CommentMandatory");
					System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> result;
					if (displayValue != null)
					{
						result = (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)displayValue;
					}

					else
					{
						result = default(System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
					}

					return result;
				}
				
				set
				{
					debuggedObject.SetNullableFieldValue("CommentMandatory", value);
				}
			}

			public System.Object Base_Fields
			{
				get
				{
					Microsoft.Dynamics.Ax.Xpp.TableSystemFields systemFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
					return systemFields;
				}
				
			}

			public System.Object Extension_Fields
			{
				get
				{
					Microsoft.Dynamics.Ax.Xpp.TableExtensionFields extensionFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
					return extensionFields;
				}
				
			}

		}

	}
}
