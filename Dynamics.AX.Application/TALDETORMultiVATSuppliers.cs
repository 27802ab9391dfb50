namespace Dynamics.AX.Application
{
[System.Serializable]
[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
[System.Diagnostics.DebuggerTypeProxy(typeof(TALDETORMultiVATSuppliers.TALDETORMultiVATSuppliersDebuggerProxy))]
public class TALDETORMultiVATSuppliers : Microsoft.Dynamics.Ax.Xpp.Common
{
    public delegate TALDETORMultiVATSuppliers findByTaxRegistrationId_delegate(string _taxRegistrationNumber);

    public delegate TALDETORMultiVATSuppliers findBySupplierId_delegate(string _dataAreaId, string _supplierId);

    public class TALDETORMultiVATSuppliersCoCHelper
    {
        public static System.Collections.Generic.List<findByTaxRegistrationId_delegate> findByTaxRegistrationIdList = new System.Collections.Generic.List<findByTaxRegistrationId_delegate>(4);
        public static System.Collections.Generic.List<findBySupplierId_delegate> findBySupplierIdList = new System.Collections.Generic.List<findBySupplierId_delegate>(4);

        [System.Diagnostics.DebuggerHidden]
        public static TALDETORMultiVATSuppliers call_findByTaxRegistrationId(TALDETORMultiVATSuppliers instance, string _taxRegistrationNumber)
        {
            System.Collections.Generic.Stack<int> counter = TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter;
            if (counter != null && findByTaxRegistrationIdList != null && counter.Count != 0)
            {
                int index = counter.Peek();
                if (index < findByTaxRegistrationIdList.Count)
                {
                    findByTaxRegistrationId_delegate next = findByTaxRegistrationIdList[index];
                    counter.Pop();
                    counter.Push(index + 1);
                    return next(_taxRegistrationNumber);
                }
            }
            return TALDETORMultiVATSuppliers.originalFindByTaxRegistrationId(_taxRegistrationNumber);
        }

        [System.Diagnostics.DebuggerHidden]
        public static TALDETORMultiVATSuppliers call_findBySupplierId(TALDETORMultiVATSuppliers instance, string _dataAreaId, string _supplierId)
        {
            System.Collections.Generic.Stack<int> counter = TALDETORMultiVATSuppliers.findBySupplierIdCallCounter;
            if (counter != null && findBySupplierIdList != null && counter.Count != 0)
            {
                int index = counter.Peek();
                if (index < findBySupplierIdList.Count)
                {
                    findBySupplierId_delegate next = findBySupplierIdList[index];
                    counter.Pop();
                    counter.Push(index + 1);
                    return next(_dataAreaId, _supplierId);
                }
            }
            return TALDETORMultiVATSuppliers.originalFindBySupplierId(_dataAreaId, _supplierId);
        }
    }
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_TALDETORMultiVATSuppliersId;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_DataArea_ID;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RegistrationNumber_ID;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_SupplierId_ID;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ConnectionId_ID;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RegistrationNumberSupplierIdIdx_Idx_ID;
	
	[
System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_DataAreaRegistrationNumberIdx_Idx_ID;
	public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindByTaxRegistrationId;
	
	public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindByTaxRegistrationId;
	
	public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindBySupplierId;
	
	public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindBySupplierId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> instanceCallCounters;

    public TALDETORMultiVATSuppliers() : base(__k_TALDETORMultiVATSuppliersId)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
    static TALDETORMultiVATSuppliers()
    {
        try
        {
            __k_TALDETORMultiVATSuppliersId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORMultiVATSuppliers");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORMultiVATSuppliers");
            __k_DataArea_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersId, "DataArea");
            __k_RegistrationNumber_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersId, "RegistrationNumber");
            __k_SupplierId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersId, "SupplierId");
            __k_ConnectionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORMultiVATSuppliersId, "ConnectionId");
            __k_RegistrationNumberSupplierIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TALDETORMultiVATSuppliersId, "RegistrationNumberSupplierIdIdx");
            __k_DataAreaRegistrationNumberIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TALDETORMultiVATSuppliersId, "DataAreaRegistrationNumberIdx");
        }
        catch (System.Exception exception)
        {
            throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
        }
    }

    public TALDETORMultiVATSuppliers (int _instanceId) : base(_instanceId)
    {
    }
	public TALDETORMultiVATSuppliers (Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
    {
    }

    public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
    {
        return new TALDETORMultiVATSuppliers();
    }
	public string DataArea
    {
        get
        {
            return (string)this.Field(__k_DataArea_ID);
        }
        set
        {
            this.FieldSet(value, __k_DataArea_ID);
        }
    }
	public string RegistrationNumber
    {
        get
        {
            return (string)this.Field(__k_RegistrationNumber_ID);
        }
        set
        {
            this.FieldSet(value, __k_RegistrationNumber_ID);
        }
    }
	public string SupplierId
    {
        get
        {
            return (string)this.Field(__k_SupplierId_ID);
        }
        set
        {
            this.FieldSet(value, __k_SupplierId_ID);
        }
    }
	public string ConnectionId
    {
        get
        {
            return (string)this.Field(__k_ConnectionId_ID);
        }
        set
        {
            this.FieldSet(value, __k_ConnectionId_ID);
        }
    }

    public override int __tablehandle()
    {
        return __k_TALDETORMultiVATSuppliersId;
    }
	public new TALDETORMultiVATSuppliers orig()
    {
        Microsoft.Dynamics.Ax.Xpp.Common r=base.orig();

        TALDETORMultiVATSuppliers ret;
        if (r.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
        {
          ret=(TALDETORMultiVATSuppliers)r.GetMapTable();
        }
        else
        {
            ret = new TALDETORMultiVATSuppliers();
            ret.SetNullCursor();
        }
        return ret;
    }

	public new TALDETORMultiVATSuppliers data()
    {
        Microsoft.Dynamics.Ax.Xpp.Common r=base.data();

        TALDETORMultiVATSuppliers ret;
        if (r.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
        {
          ret=(TALDETORMultiVATSuppliers)r.GetMapTable();
        }
        else
        {
            ret = new TALDETORMultiVATSuppliers();
            ret.SetNullCursor();
        }
        return ret;
    }

	public new TALDETORMultiVATSuppliers data(Microsoft.Dynamics.Ax.Xpp.Common _copyFrom)
    {
        Microsoft.Dynamics.Ax.Xpp.Common r=base.data(_copyFrom);

        TALDETORMultiVATSuppliers ret;
        if (r.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
        {
          ret=(TALDETORMultiVATSuppliers)r.GetMapTable();
        }
        else
        {
            ret = new TALDETORMultiVATSuppliers();
            ret.SetNullCursor();
        }
        return ret;
    }
    [System.Diagnostics.DebuggerHidden]
    public static TALDETORMultiVATSuppliers findByTaxRegistrationId(string _taxRegistrationNumber)
    {
		if (TALDETORMultiVATSuppliersCoCHelper.findByTaxRegistrationIdList.Count > 0)
		{
			try
			{
				if (TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter == null)
				{
					TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter = new System.Collections.Generic.Stack<int>();
				}
				TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter.Push(0);
				
				return TALDETORMultiVATSuppliersCoCHelper.call_findByTaxRegistrationId(null, _taxRegistrationNumber);
			}
			finally
			{
				TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter.Pop();
				if (TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter.Count <= 0)
				{
					TALDETORMultiVATSuppliers.findByTaxRegistrationIdCallCounter = null;
				}
			}
		}
		else
		{
			return TALDETORMultiVATSuppliers.originalFindByTaxRegistrationId(_taxRegistrationNumber);
		}
	}

    public static TALDETORMultiVATSuppliers originalFindByTaxRegistrationId(string _taxRegistrationNumber)
    {
		Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
		bool entered = false;
		TALDETORMultiVATSuppliers ret;

		
		try
		{
			
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORMultiVATSuppliers.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliers::findByTaxRegistrationId", 11);
			
			
			entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORMultiVATSuppliers.findByTaxRegistrationId",1,"ixsalio");
			
				if(TALDETORMultiVATSuppliers.preFindByTaxRegistrationId!=null || TALDETORMultiVATSuppliers.postFindByTaxRegistrationId!=null)
				{
				    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
				    
				    
				    
				    if(TALDETORMultiVATSuppliers.preFindByTaxRegistrationId!=null)
				    {
					    xppPrePostArgs.addArg(@"_taxRegistrationNumber",Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_taxRegistrationNumber,"TaxRegistrationNumber"));
    					
					    
					    preFindByTaxRegistrationId(xppPrePostArgs);
    					
					    
					    _taxRegistrationNumber= Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_taxRegistrationNumber"));
				    }
				}

				TALDETORMultiVATSuppliers registrations = new TALDETORMultiVATSuppliers();
				_taxRegistrationNumber = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_taxRegistrationNumber,"TaxRegistrationNumber");
				registrations.Find(registrations.__tablehandle());
				registrations.FirstOnly();
				TALDETORMultiVATSuppliers whereBuffer=registrations;
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(whereBuffer, __k_RegistrationNumber_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_taxRegistrationNumber), Microsoft.Dynamics.Ax.Xpp.XppOperator.EqualOperator),registrations);
				registrations.EndFind();
				ret=registrations;

			if(TALDETORMultiVATSuppliers.postFindByTaxRegistrationId!=null)
			{
			    xppPrePostArgs.setArg(@"_taxRegistrationNumber",_taxRegistrationNumber);
				xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
				xppPrePostArgs.setReturnValue(ret);
				postFindByTaxRegistrationId(xppPrePostArgs);
				Microsoft.Dynamics.Ax.Xpp.Common returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
				if (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					ret = (TALDETORMultiVATSuppliers)returnValue.GetMapTable();
				}
				else
				{
					ret = new TALDETORMultiVATSuppliers();
					ret.SetNullCursor();
				}
			}
		}
		finally
		{
			
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORMultiVATSuppliers.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliers::findByTaxRegistrationId", 11);
			
			
			if(entered)
			{
			    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORMultiVATSuppliers.findByTaxRegistrationId",1,"ixsalio");
			}
		}
		return ret;
	}
    [System.Diagnostics.DebuggerHidden]
    public static TALDETORMultiVATSuppliers findBySupplierId(string _dataAreaId, string _supplierId)
    {
		if (TALDETORMultiVATSuppliersCoCHelper.findBySupplierIdList.Count > 0)
		{
			try
			{
				if (TALDETORMultiVATSuppliers.findBySupplierIdCallCounter == null)
				{
					TALDETORMultiVATSuppliers.findBySupplierIdCallCounter = new System.Collections.Generic.Stack<int>();
				}
				TALDETORMultiVATSuppliers.findBySupplierIdCallCounter.Push(0);
				
				return TALDETORMultiVATSuppliersCoCHelper.call_findBySupplierId(null, _dataAreaId, _supplierId);
			}
			finally
			{
				TALDETORMultiVATSuppliers.findBySupplierIdCallCounter.Pop();
				if (TALDETORMultiVATSuppliers.findBySupplierIdCallCounter.Count <= 0)
				{
					TALDETORMultiVATSuppliers.findBySupplierIdCallCounter = null;
				}
			}
		}
		else
		{
			return TALDETORMultiVATSuppliers.originalFindBySupplierId(_dataAreaId, _supplierId);
		}
	}

    public static TALDETORMultiVATSuppliers originalFindBySupplierId(string _dataAreaId, string _supplierId)
    {
		Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
		bool entered = false;
		TALDETORMultiVATSuppliers ret;

		
		try
		{
			
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORMultiVATSuppliers.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliers::findBySupplierId", 22);
			
			
			entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORMultiVATSuppliers.findBySupplierId",1,"ixsalio");
			
				if(TALDETORMultiVATSuppliers.preFindBySupplierId!=null || TALDETORMultiVATSuppliers.postFindBySupplierId!=null)
				{
				    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
				    
				    
				    
				    if(TALDETORMultiVATSuppliers.preFindBySupplierId!=null)
				    {
					    xppPrePostArgs.addArg(@"_dataAreaId",Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_dataAreaId,"DataAreaId"));
					    xppPrePostArgs.addArg(@"_supplierId",Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_supplierId,"TALDETORSupplierId"));
    					
					    
					    preFindBySupplierId(xppPrePostArgs);
    					
					    
					    _dataAreaId= Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_dataAreaId"));
					    _supplierId= Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_supplierId"));
				    }
				}

				TALDETORMultiVATSuppliers multiVATSuppliers = new TALDETORMultiVATSuppliers();
				_dataAreaId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_dataAreaId,"DataAreaId");
				_supplierId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_supplierId,"TALDETORSupplierId");
				multiVATSuppliers.Find(multiVATSuppliers.__tablehandle());
				multiVATSuppliers.FirstOnly();
				TALDETORMultiVATSuppliers whereBuffer=multiVATSuppliers;
				Microsoft.Dynamics.Ax.Xpp.binNode dataAreaCondition=Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(whereBuffer, __k_DataArea_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dataAreaId), Microsoft.Dynamics.Ax.Xpp.XppOperator.EqualOperator);
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(dataAreaCondition, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(multiVATSuppliers, __k_SupplierId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_supplierId), Microsoft.Dynamics.Ax.Xpp.XppOperator.EqualOperator), Microsoft.Dynamics.Ax.Xpp.XppOperator.AndOperator),multiVATSuppliers);
				multiVATSuppliers.EndFind();
				ret=multiVATSuppliers;

			if(TALDETORMultiVATSuppliers.postFindBySupplierId!=null)
			{
			    xppPrePostArgs.setArg(@"_dataAreaId",_dataAreaId);
			    xppPrePostArgs.setArg(@"_supplierId",_supplierId);
				xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
				xppPrePostArgs.setReturnValue(ret);
				postFindBySupplierId(xppPrePostArgs);
				Microsoft.Dynamics.Ax.Xpp.Common returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
				if (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					ret = (TALDETORMultiVATSuppliers)returnValue.GetMapTable();
				}
				else
				{
					ret = new TALDETORMultiVATSuppliers();
					ret.SetNullCursor();
				}
			}
		}
		finally
		{
			
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxTable_TALDETORMultiVATSuppliers.xpp", @"Dynamics.AX.Application.TALDETORMultiVATSuppliers::findBySupplierId", 22);
			
			
			if(entered)
			{
			    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORMultiVATSuppliers.findBySupplierId",1,"ixsalio");
			}
		}
		return ret;
	}
    private System.Collections.Generic.Stack<int> getOrAddCallCounter(string _id)
    {
        if (this.instanceCallCounters == null)
        {
            this.instanceCallCounters = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
        }

        System.Collections.Generic.Stack<int> counter;

        if (this.instanceCallCounters.TryGetValue(_id, out counter) == true)
        {
            return counter;
        }
        
        counter = new System.Collections.Generic.Stack<int>();
        this.instanceCallCounters.Add(_id, counter);

        return counter;
    }

    private void removeCallCounter(string _id)
    {
        this.instanceCallCounters.Remove(_id);
    }

	public static System.Collections.Generic.Stack<int> findByTaxRegistrationIdCallCounter 
	{
        get
        {
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMultiVATSuppliers).TypeHandle.Value, 1));
		} 
		set
        {
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMultiVATSuppliers).TypeHandle.Value, 1), value);
		}
    }

	public static System.Collections.Generic.Stack<int> findBySupplierIdCallCounter 
	{
        get
        {
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMultiVATSuppliers).TypeHandle.Value, 2));
		} 
		set
        {
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORMultiVATSuppliers).TypeHandle.Value, 2), value);
		}
    }
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORMultiVATSuppliers), this);
        }
    }

    public class TALDETORMultiVATSuppliersDebuggerProxy
    {
         private TALDETORMultiVATSuppliers debuggedObject;
         public TALDETORMultiVATSuppliersDebuggerProxy(TALDETORMultiVATSuppliers debuggedObject)
         {
             this.debuggedObject = debuggedObject;
         }

		public string DataArea 
         {
			get{ return (string)debuggedObject.GetDebuggerDisplay(@"DataArea"); }
			set{ debuggedObject.SetNullableFieldValue(@"DataArea", value); }
		}
		public string RegistrationNumber 
         {
			get{ return (string)debuggedObject.GetDebuggerDisplay(@"RegistrationNumber"); }
			set{ debuggedObject.SetNullableFieldValue(@"RegistrationNumber", value); }
		}
		public string SupplierId 
         {
			get{ return (string)debuggedObject.GetDebuggerDisplay(@"SupplierId"); }
			set{ debuggedObject.SetNullableFieldValue(@"SupplierId", value); }
		}
		public string ConnectionId 
         {
			get{ return (string)debuggedObject.GetDebuggerDisplay(@"ConnectionId"); }
			set{ debuggedObject.SetNullableFieldValue(@"ConnectionId", value); }
		}
		public object Base_Fields
        {
            get
            {
                Microsoft.Dynamics.Ax.Xpp.TableSystemFields ret = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                return ret;
            }
        }
        public object Extension_Fields
        {
            get
            {
                Microsoft.Dynamics.Ax.Xpp.TableExtensionFields ret = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                return ret;
            }
        }
    }
}
}
