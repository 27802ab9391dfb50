using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [Serializable, DebuggerTypeProxy(typeof(TALDETORInboundDocument.TALDETORInboundDocumentDebuggerProxy))]
    public class TALDETORInboundDocument : Common
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_TALDETORInboundDocumentId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentID_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_PeppolCreatedDateTime_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ProcessedDateTime_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_Processed_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_Error_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_InfoLog_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentTransmissionID_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentReference_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierIdentification_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierName_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_ManuallyProcessed_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_SupplierId_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocumentIdIdx_Idx_ID;

        public delegate bool CheckNotExistDelegate(string p0);

        public delegate bool ExistDelegate(string p0);

        public delegate string TxtExistDelegate();

        public delegate void DeleteDelegate(TALDETORInboundDocument p0);

        public delegate string GetSupplierIdDelegate(TALDETORInboundDocument p0);

        public delegate bool MatchesVendorIdentificationDelegate(TALDETORInboundDocument p0, VendTable p1);

        public delegate TALDETORInboundDocument FindRecIdDelegate(long p0, bool p1);

        public class TALDETORInboundDocumentCoCHelper
        {

            public static List<CheckNotExistDelegate> checkNotExistList = new List<CheckNotExistDelegate>(4);

            public static List<ExistDelegate> existList = new List<ExistDelegate>(4);

            public static List<TxtExistDelegate> txtExistList = new List<TxtExistDelegate>(4);

            public static List<DeleteDelegate> deleteList = new List<DeleteDelegate>(4);

            public static List<Type> deleteTypeList = new List<Type>(4);

            public static List<GetSupplierIdDelegate> getSupplierIdList = new List<GetSupplierIdDelegate>(4);

            public static List<Type> getSupplierIdTypeList = new List<Type>(4);

            public static List<MatchesVendorIdentificationDelegate> matchesVendorIdentificationList = new List<MatchesVendorIdentificationDelegate>(4);

            public static List<Type> matchesVendorIdentificationTypeList = new List<Type>(4);

            public static List<FindRecIdDelegate> findRecIdList = new List<FindRecIdDelegate>(4);

            [DebuggerHidden]
            public static bool nextCheckNotExist(TALDETORInboundDocument instance, string arg0)
            {
                Stack<int> numbers = TALDETORInboundDocument.getCheckNotExistIndexStack();
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.checkNotExistList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.checkNotExistList.Count)
                    {
                        CheckNotExistDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.checkNotExistList[index];
                        string str = arg0;
                        numbers.Pop();
                        numbers.Push(index + 1);
                        return instance1(str);
                    }
                }
                return TALDETORInboundDocument.checkNotExistBase(arg0);
            }

            [DebuggerHidden]
            public static bool nextExist(TALDETORInboundDocument instance, string arg0)
            {
                Stack<int> numbers = TALDETORInboundDocument.getExistIndexStack();
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.existList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.existList.Count)
                    {
                        ExistDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.existList[index];
                        string str = arg0;
                        numbers.Pop();
                        numbers.Push(index + 1);
                        return instance1(str);
                    }
                }
                return TALDETORInboundDocument.existBase(arg0);
            }

            [DebuggerHidden]
            public static string nextTxtExist(TALDETORInboundDocument instance)
            {
                Stack<int> numbers = TALDETORInboundDocument.getTxtExistIndexStack();
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.txtExistList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.txtExistList.Count)
                    {
                        TxtExistDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.txtExistList[index];
                        numbers.Pop();
                        numbers.Push(index + 1);
                        return instance1();
                    }
                }
                return TALDETORInboundDocument.txtExistBase();
            }

            [DebuggerHidden]
            public static void nextDelete(TALDETORInboundDocument instance)
            {
                Stack<int> numbers = instance.getChainIndexStack("delete");
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteList.Count)
                    {
                        while (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteTypeList.Count)
                        {
                            bool flag = instance.GetType().Equals(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteList.Count)
                        {
                            DeleteDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteList[index];
                            TALDETORInboundDocument taldeTorInboundDocument = instance;
                            numbers.Pop();
                            numbers.Push(index + 1);
                            instance1(taldeTorInboundDocument);
                            return;
                        }
                        else
                        {
                            numbers.Pop();
                            numbers.Push(index);
                        }
                    }
                }
                instance.deleteBase();
            }

            [DebuggerHidden]
            public static string nextGetSupplierId(TALDETORInboundDocument instance)
            {
                Stack<int> numbers = instance.getChainIndexStack("getSupplierId");
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdList.Count)
                    {
                        while (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdTypeList.Count)
                        {
                            bool flag = instance.GetType().Equals(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdList.Count)
                        {
                            GetSupplierIdDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdList[index];
                            TALDETORInboundDocument taldeTorInboundDocument = instance;
                            numbers.Pop();
                            numbers.Push(index + 1);
                            return instance1(taldeTorInboundDocument);
                        }
                        else
                        {
                            numbers.Pop();
                            numbers.Push(index);
                        }
                    }
                }
                return instance.getSupplierIdBase();
            }

            [DebuggerHidden]
            public static bool nextMatchesVendorIdentification(TALDETORInboundDocument instance, VendTable arg0)
            {
                Stack<int> numbers = instance.getChainIndexStack("matchesVendorIdentification");
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationList.Count)
                    {
                        while (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationTypeList.Count)
                        {
                            bool flag = instance.GetType().Equals(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationTypeList[index]) || instance.GetType().IsSubclassOf(TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationTypeList[index]);
                            if (flag)
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationList.Count)
                        {
                            MatchesVendorIdentificationDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationList[index];
                            TALDETORInboundDocument taldeTorInboundDocument = instance;
                            VendTable vendTable = arg0;
                            numbers.Pop();
                            numbers.Push(index + 1);
                            return instance1(taldeTorInboundDocument, vendTable);
                        }
                        else
                        {
                            numbers.Pop();
                            numbers.Push(index);
                        }
                    }
                }
                return instance.matchesVendorIdentificationBase(arg0);
            }

            [DebuggerHidden]
            public static TALDETORInboundDocument nextFindRecId(TALDETORInboundDocument instance, long arg0, bool arg1, bool arg2)
            {
                Stack<int> numbers = TALDETORInboundDocument.getFindRecIdIndexStack();
                if (numbers != null && TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.findRecIdList != null && numbers.Count != 0)
                {
                    int index = numbers.Peek();
                    if (index < TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.findRecIdList.Count)
                    {
                        FindRecIdDelegate instance1 = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.findRecIdList[index];
                        long num = arg0;
                        bool flag = arg1;
                        numbers.Pop();
                        numbers.Push(index + 1);
                        return instance1(num, flag);
                    }
                }
                return TALDETORInboundDocument.findRecIdBase(arg0, arg1, arg2);
            }

        }

        public class TALDETORInboundDocumentDebuggerProxy
        {

            private TALDETORInboundDocument debuggedObject;

            public string DocumentID
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DocumentID");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentID", value);
                }
            }

            public utcdatetime? PeppolCreatedDateTime
            {
                get
                {
                    return (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("PeppolCreatedDateTime");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PeppolCreatedDateTime", value);
                }
            }

            public utcdatetime? ProcessedDateTime
            {
                get
                {
                    return (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("ProcessedDateTime");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ProcessedDateTime", value);
                }
            }

            public NoYes? Processed
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("Processed");
                    NoYes? nullable = ((displayValue != null) ? new NoYes? ((NoYes)((int)displayValue)) : null);
                    return nullable;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Processed", value);
                }
            }

            public NoYes? Error
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("Error");
                    NoYes? nullable = ((displayValue != null) ? new NoYes? ((NoYes)((int)displayValue)) : null);
                    return nullable;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Error", value);
                }
            }

            public object[] InfoLog
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("InfoLog");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("InfoLog", value);
                }
            }

            public string DocumentTransmissionID
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DocumentTransmissionID");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentTransmissionID", value);
                }
            }

            public string DocumentReference
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DocumentReference");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DocumentReference", value);
                }
            }

            public string SupplierIdentification
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("SupplierIdentification");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SupplierIdentification", value);
                }
            }

            public string SupplierName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("SupplierName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SupplierName", value);
                }
            }

            public NoYes? ManuallyProcessed
            {
                get
                {
                    object displayValue = this.debuggedObject.GetDebuggerDisplay("ManuallyProcessed");
                    NoYes? nullable = ((displayValue != null) ? new NoYes? ((NoYes)((int)displayValue)) : null);
                    return nullable;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ManuallyProcessed", value);
                }
            }

            public string SupplierId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("SupplierId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SupplierId", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields tableSystemField = new TableSystemFields(this.debuggedObject);
                    return tableSystemField;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields tableExtensionField = new TableExtensionFields(this.debuggedObject);
                    return tableExtensionField;
                }
            }

            public TALDETORInboundDocumentDebuggerProxy(TALDETORInboundDocument debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

        }

        public TALDETORInboundDocument() : 
                base(__k_TALDETORInboundDocumentId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORInboundDocument()
        {
            try
            {
                __k_TALDETORInboundDocumentId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TALDETORInboundDocument");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORInboundDocument");
                __k_DocumentID_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "DocumentID");
                __k_PeppolCreatedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "PeppolCreatedDateTime");
                __k_ProcessedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "ProcessedDateTime");
                __k_Processed_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "Processed");
                __k_Error_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "Error");
                __k_InfoLog_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "InfoLog");
                __k_DocumentTransmissionID_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "DocumentTransmissionID");
                __k_DocumentReference_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "DocumentReference");
                __k_SupplierIdentification_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "SupplierIdentification");
                __k_SupplierName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "SupplierName");
                __k_ManuallyProcessed_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "ManuallyProcessed");
                __k_SupplierId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TALDETORInboundDocumentId, "SupplierId");
                __k_DocumentIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TALDETORInboundDocumentId, "DocumentIdIdx");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public TALDETORInboundDocument(int _tableId) : 
                base(_tableId)
        {
        }

        public TALDETORInboundDocument(ICursor _kernelCursor) : 
                base(_kernelCursor)
        {
        }

        public override Common makeRecord()
        {
            return new TALDETORInboundDocument();
        }

        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }

        public string DocumentID
        {
            get
            {
                return (string)this.Field(__k_DocumentID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentID_ID);
            }
        }

        public utcdatetime PeppolCreatedDateTime
        {
            get
            {
                return (utcdatetime)this.Field(__k_PeppolCreatedDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_PeppolCreatedDateTime_ID);
            }
        }

        public utcdatetime ProcessedDateTime
        {
            get
            {
                return (utcdatetime)this.Field(__k_ProcessedDateTime_ID);
            }
            set
            {
                this.FieldSet(value, __k_ProcessedDateTime_ID);
            }
        }

        public NoYes Processed
        {
            get
            {
                return (NoYes)this.Field(__k_Processed_ID);
            }
            set
            {
                this.FieldSet(value, __k_Processed_ID);
            }
        }

        public NoYes Error
        {
            get
            {
                return (NoYes)this.Field(__k_Error_ID);
            }
            set
            {
                this.FieldSet(value, __k_Error_ID);
            }
        }

        public object[] InfoLog
        {
            get
            {
                return (object[])this.Field(__k_InfoLog_ID);
            }
            set
            {
                this.FieldSet(value, __k_InfoLog_ID);
            }
        }

        public string DocumentTransmissionID
        {
            get
            {
                return (string)this.Field(__k_DocumentTransmissionID_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentTransmissionID_ID);
            }
        }

        public string DocumentReference
        {
            get
            {
                return (string)this.Field(__k_DocumentReference_ID);
            }
            set
            {
                this.FieldSet(value, __k_DocumentReference_ID);
            }
        }

        public string SupplierIdentification
        {
            get
            {
                return (string)this.Field(__k_SupplierIdentification_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierIdentification_ID);
            }
        }

        public string SupplierName
        {
            get
            {
                return (string)this.Field(__k_SupplierName_ID);
            }
            set
            {
                this.FieldSet(value, __k_SupplierName_ID);
            }
        }

        public NoYes ManuallyProcessed
        {
            get
            {
                return (NoYes)this.Field(__k_ManuallyProcessed_ID);
            }
            set
            {
                this.FieldSet(value, __k_ManuallyProcessed_ID);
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

        public override int __tablehandle()
        {
            return __k_TALDETORInboundDocumentId;
        }

        public TALDETORInboundDocument orig()
        {
            Common common = base.orig();
            TALDETORInboundDocument record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORInboundDocument)common.GetMapTable();
            }
            else
            {
                record = new TALDETORInboundDocument();
                record.SetNullCursor();
            }
            return record;
        }

        public TALDETORInboundDocument data()
        {
            Common common = base.data();
            TALDETORInboundDocument record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORInboundDocument)common.GetMapTable();
            }
            else
            {
                record = new TALDETORInboundDocument();
                record.SetNullCursor();
            }
            return record;
        }

        public TALDETORInboundDocument data(Common _record)
        {
            Common common = base.data(_record);
            TALDETORInboundDocument record;
            if (common.GetType() != typeof(Common))
            {
                record = (TALDETORInboundDocument)common.GetMapTable();
            }
            else
            {
                record = new TALDETORInboundDocument();
                record.SetNullCursor();
            }
            return record;
        }

        public static bool checkNotExistBase([In] string _documentId)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool num = false;
            bool boolean;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::checkNotExist", 10u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.checkNotExist", 1, "ixsalio");
                if (TALDETORInboundDocument.checkNotExistPreHandler != null || TALDETORInboundDocument.checkNotExistPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(null);
                    if (TALDETORInboundDocument.checkNotExistPreHandler != null)
                    {
                        xppPrePostArg.addArg("_documentId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_documentId, "TALDETORDocumentID"));
                        TALDETORInboundDocument.checkNotExistPreHandler(xppPrePostArg);
                        _documentId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArg.getArg("_documentId"));
                    }
                }
                _documentId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_documentId, "TALDETORDocumentID");
                if (!string.IsNullOrEmpty(_documentId) ? TALDETORInboundDocument.exist(_documentId) : false)
                {
                    string str = TALDETORInboundDocument.txtExist();
                    object[] objArray = new object[] { _documentId };
                    boolean = Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(str, objArray));
                }
                else
                {
                    boolean = true;
                }
                if (TALDETORInboundDocument.checkNotExistPostHandler != null)
                {
                    xppPrePostArg.setArg("_documentId", _documentId);
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(boolean);
                    TALDETORInboundDocument.checkNotExistPostHandler(xppPrePostArg);
                    boolean = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::checkNotExist", 10u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.checkNotExist", 1, "ixsalio");
                }
            }
            return boolean;
        }

        [DebuggerHidden]
        public static bool checkNotExist([In] string _documentId)
        {
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.checkNotExistList.Count <= 0)
            {
                return TALDETORInboundDocument.checkNotExistBase(_documentId);
            }
            try
            {
                if (TALDETORInboundDocument.getCheckNotExistIndexStack() == null)
                {
                    TALDETORInboundDocument.setCheckNotExistIndexStack(new Stack<int>());
                }
                TALDETORInboundDocument.getCheckNotExistIndexStack().Push(0);
                return TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextCheckNotExist(null, _documentId);
            }
            finally
            {
                TALDETORInboundDocument.getCheckNotExistIndexStack().Pop();
                if (TALDETORInboundDocument.getCheckNotExistIndexStack().Count <= 0)
                {
                    TALDETORInboundDocument.setCheckNotExistIndexStack(null);
                }
            }
        }

        public static bool existBase([In] string _documentID)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool num = false;
            bool boolean;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::exist", 17u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.exist", 1, "ixsalio");
                if (TALDETORInboundDocument.existPreHandler != null || TALDETORInboundDocument.existPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(null);
                    if (TALDETORInboundDocument.existPreHandler != null)
                    {
                        xppPrePostArg.addArg("_documentID", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_documentID, "TALDETORDocumentID"));
                        TALDETORInboundDocument.existPreHandler(xppPrePostArg);
                        _documentID = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArg.getArg("_documentID"));
                    }
                }
                _documentID = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_documentID, "TALDETORDocumentID");
                if (string.IsNullOrEmpty(_documentID))
                {
                    boolean = false;
                }
                else
                {
                    TALDETORInboundDocument taldeTorInboundDocument = new TALDETORInboundDocument();
                    taldeTorInboundDocument.Dirs();
                    FieldList fieldList = new FieldList()
                    ;
                    int num1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(taldeTorInboundDocument.__tablehandle(), "RecId");
                    fieldList.Add(num1, 0);
                    taldeTorInboundDocument.AggregationList(fieldList);
                    taldeTorInboundDocument.FirstOnly();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(taldeTorInboundDocument, TALDETORInboundDocument.__k_DocumentID_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_documentID), XppOperator.EqualOperator), taldeTorInboundDocument);
                    taldeTorInboundDocument.DirFld(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(taldeTorInboundDocument.__tablehandle(), "RecId"));
                    boolean = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(taldeTorInboundDocument.RecId, 0);
                }
                if (TALDETORInboundDocument.existPostHandler != null)
                {
                    xppPrePostArg.setArg("_documentID", _documentID);
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(boolean);
                    TALDETORInboundDocument.existPostHandler(xppPrePostArg);
                    boolean = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::exist", 17u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.exist", 1, "ixsalio");
                }
            }
            return boolean;
        }

        [DebuggerHidden]
        public static bool exist([In] string _documentID)
        {
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.existList.Count <= 0)
            {
                return TALDETORInboundDocument.existBase(_documentID);
            }
            try
            {
                if (TALDETORInboundDocument.getExistIndexStack() == null)
                {
                    TALDETORInboundDocument.setExistIndexStack(new Stack<int>());
                }
                TALDETORInboundDocument.getExistIndexStack().Push(0);
                return TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextExist(null, _documentID);
            }
            finally
            {
                TALDETORInboundDocument.getExistIndexStack().Pop();
                if (TALDETORInboundDocument.getExistIndexStack().Count <= 0)
                {
                    TALDETORInboundDocument.setExistIndexStack(null);
                }
            }
        }

        public static string txtExistBase()
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool num = false;
            string @string;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::txtExist", 22u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.txtExist", 1, "ixsalio");
                if (TALDETORInboundDocument.txtExistPreHandler != null || TALDETORInboundDocument.txtExistPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(null);
                    if (TALDETORInboundDocument.txtExistPreHandler != null)
                    {
                        TALDETORInboundDocument.txtExistPreHandler(xppPrePostArg);
                    }
                }
                @string = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0111");
                if (TALDETORInboundDocument.txtExistPostHandler != null)
                {
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(@string);
                    TALDETORInboundDocument.txtExistPostHandler(xppPrePostArg);
                    @string = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::txtExist", 22u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.txtExist", 1, "ixsalio");
                }
            }
            return @string;
        }

        [DebuggerHidden]
        public static string txtExist()
        {
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.txtExistList.Count <= 0)
            {
                return TALDETORInboundDocument.txtExistBase();
            }
            try
            {
                if (TALDETORInboundDocument.getTxtExistIndexStack() == null)
                {
                    TALDETORInboundDocument.setTxtExistIndexStack(new Stack<int>());
                }
                TALDETORInboundDocument.getTxtExistIndexStack().Push(0);
                return TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextTxtExist(null);
            }
            finally
            {
                TALDETORInboundDocument.getTxtExistIndexStack().Pop();
                if (TALDETORInboundDocument.getTxtExistIndexStack().Count <= 0)
                {
                    TALDETORInboundDocument.setTxtExistIndexStack(null);
                }
            }
        }

        public void deleteBase()
        {
            bool num = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            DocuRef docuRefs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::delete", 34u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.delete", 1, "ixsalio");
                if (TALDETORInboundDocument.deletePreHandler != null || TALDETORInboundDocument.deletePostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    if (TALDETORInboundDocument.deletePreHandler != null)
                    {
                        TALDETORInboundDocument.deletePreHandler(xppPrePostArg);
                    }
                }
                docuRefs = new DocuRef();
                docuRefs.Find(docuRefs.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode binNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefs, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(TALDETORInboundDocument.__k_TALDETORInboundDocumentId), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.binNode binNode1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefs, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(base.RecId), XppOperator.EqualOperator), XppOperator.AndOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefs, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(base.dataAreaId), XppOperator.EqualOperator), XppOperator.AndOperator), docuRefs);
                docuRefs.DeleteAll();
                base.Delete();
                if (TALDETORInboundDocument.deletePostHandler != null)
                {
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TALDETORInboundDocument.deletePostHandler(xppPrePostArg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::delete", 34u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.delete", 1, "ixsalio");
                }
                if (docuRefs != null)
                {
                    docuRefs.dispose();
                }
            }
        }

        [DebuggerHidden]
        public override void delete()
        {
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.deleteList.Count <= 0)
            {
                this.deleteBase();
                return;
            }
            Stack<int> numbers = null;
            try
            {
                numbers = this.getChainIndexStack("delete")
                ;
                numbers.Push(0);
                TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextDelete(this);
            }
            finally
            {
                numbers.Pop();
                if (numbers.Count <= 0)
                {
                    this.removeChainIndexStack("delete");
                }
            }
        }

        public string getSupplierIdBase()
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool num = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::getSupplierId", 56u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.getSupplierId", 1, "ixsalio");
                if (TALDETORInboundDocument.getSupplierIdPreHandler != null || TALDETORInboundDocument.getSupplierIdPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    if (TALDETORInboundDocument.getSupplierIdPreHandler != null)
                    {
                        TALDETORInboundDocument.getSupplierIdPreHandler(xppPrePostArg);
                    }
                }
                string edtStringTruncated = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(":", "char");
                int num1 = 0;
                str = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                if (!string.IsNullOrEmpty(this.SupplierIdentification))
                {
                    str = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.SupplierIdentification, "TALDETORSupplierId");
                    num1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrFind(str, edtStringTruncated, 1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(str));
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(num1))
                    {
                        int num2 = num1;
                        num1 = num2 + 1;
                        str = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(str, num1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(str) - 2), "TALDETORSupplierId");
                    }
                }
                if (TALDETORInboundDocument.getSupplierIdPostHandler != null)
                {
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(str);
                    TALDETORInboundDocument.getSupplierIdPostHandler(xppPrePostArg);
                    str = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::getSupplierId", 56u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.getSupplierId", 1, "ixsalio");
                }
            }
            return str;
        }

        [DebuggerHidden]
        public virtual string getSupplierId()
        {
            string str;
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.getSupplierIdList.Count <= 0)
            {
                str = this.getSupplierIdBase();
            }
            else
            {
                Stack<int> numbers = null;
                try
                {
                    numbers = this.getChainIndexStack("getSupplierId")
                    ;
                    numbers.Push(0);
                    str = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextGetSupplierId(this);
                }
                finally
                {
                    numbers.Pop();
                    if (numbers.Count <= 0)
                    {
                        this.removeChainIndexStack("getSupplierId");
                    }
                }
            }
            return str;
        }

        public bool matchesVendorIdentificationBase([In] VendTable _vendTable)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            TaxRegistration taxRegistration = null;
            TaxRegistrationTypeApplicabilityRule applicabilityRule = null;
            DirPartyLocation partyLocation = null;
            bool num = false;
            bool boolean;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::matchesVendorIdentification", 90u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.matchesVendorIdentification", 1, "ixsalio");
                if (TALDETORInboundDocument.matchesVendorIdentificationPreHandler != null || TALDETORInboundDocument.matchesVendorIdentificationPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(this);
                    if (TALDETORInboundDocument.matchesVendorIdentificationPreHandler != null)
                    {
                        xppPrePostArg.addArg("_vendTable", _vendTable);
                        TALDETORInboundDocument.matchesVendorIdentificationPreHandler(xppPrePostArg);
                        object objArray = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArg.getArg("_vendTable"));
                        Common argRecord = objArray as Common;
                        if (argRecord != null && argRecord.GetType() != typeof(Common))
                        {
                            _vendTable = (VendTable)argRecord.GetMapTable();
                        }
                        else
                        {
                            VendTable vendTable = new VendTable();
                            vendTable.SetNullCursor();
                            _vendTable = vendTable;
                        }
                    }
                }
                bool flag = false;
                string edtStringTruncated = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.getSupplierId(), "TALDETORSupplierId");
                taxRegistration = new TaxRegistration();
                applicabilityRule = new TaxRegistrationTypeApplicabilityRule();
                partyLocation = new DirPartyLocation();
                taxRegistration.Search(taxRegistration.__tablehandle());
                applicabilityRule.Join(0, taxRegistration, applicabilityRule.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.fieldExpr fieldExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(applicabilityRule, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(applicabilityRule.__tablehandle(), "RecId"));
                Microsoft.Dynamics.Ax.Xpp.binNode binNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(fieldExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(taxRegistration, TaxRegistration.__k_TaxRegistrationTypeApplicabilityRule_ID), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(applicabilityRule, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(applicabilityRule.__tablehandle(), "TALDETORElectronicAddressScheme")), XppOperator.AndOperator), applicabilityRule);
                partyLocation.Join(2, applicabilityRule, partyLocation.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.fieldExpr fieldExpr1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(partyLocation, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(partyLocation.__tablehandle(), "RecId"));
                Microsoft.Dynamics.Ax.Xpp.binNode binNode1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(fieldExpr1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(taxRegistration, TaxRegistration.__k_DirPartyLocation_ID), XppOperator.EqualOperator);
                Microsoft.Dynamics.Ax.Xpp.binNode binNode2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(partyLocation, DirPartyLocation.__k_IsPrimary_ID), XppOperator.AndOperator);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(binNode2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(partyLocation, DirPartyLocation.__k_Party_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_vendTable.Party), XppOperator.EqualOperator), XppOperator.AndOperator), partyLocation);
                boolean = flag;
                while (taxRegistration.NextRec())
                {
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(taxRegistration.RegistrationNumber, edtStringTruncated))
                    {
                        boolean = true;
                        break;
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(this.getTaxRegistrationId(taxRegistration.RegistrationNumber), edtStringTruncated))
                    {
                        boolean = true;
                        break;
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(this.getTaxRegistrationId(taxRegistration.RegistrationNumber, false, false), edtStringTruncated))
                    {
                        boolean = true;
                        break;
                    }
                }
                if (TALDETORInboundDocument.matchesVendorIdentificationPostHandler != null)
                {
                    xppPrePostArg.setArg("_vendTable", _vendTable);
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(boolean);
                    TALDETORInboundDocument.matchesVendorIdentificationPostHandler(xppPrePostArg);
                    boolean = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArg.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::matchesVendorIdentification", 90u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.matchesVendorIdentification", 1, "ixsalio");
                }
                if (taxRegistration != null)
                {
                    taxRegistration.dispose();
                }
                if (applicabilityRule != null)
                {
                    applicabilityRule.dispose();
                }
                if (partyLocation != null)
                {
                    partyLocation.dispose();
                }
            }
            return boolean;
        }

        [DebuggerHidden]
        public virtual bool matchesVendorIdentification([In] VendTable _vendTable)
        {
            bool flag;
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.matchesVendorIdentificationList.Count <= 0)
            {
                flag = this.matchesVendorIdentificationBase(_vendTable);
            }
            else
            {
                Stack<int> numbers = null;
                try
                {
                    numbers = this.getChainIndexStack("matchesVendorIdentification")
                    ;
                    numbers.Push(0);
                    flag = TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextMatchesVendorIdentification(this, _vendTable);
                }
                finally
                {
                    numbers.Pop();
                    if (numbers.Count <= 0)
                    {
                        this.removeChainIndexStack("matchesVendorIdentification");
                    }
                }
            }
            return flag;
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        private string getTaxRegistrationId([In] string _registrationId, [In, Optional] bool _keepCountry, [In] bool _keepCountryOmitted = true)
        {
            string edtStringTruncated;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::getTaxRegistrationId", 107u);
                if (_keepCountryOmitted)
                {
                    _keepCountry = true;
                }
                string edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(_registrationId), "TaxRegistrationNumber");
                _registrationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_registrationId, "TaxRegistrationNumber");
                edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.strReplace(edtStringTruncated1, "tva", ""), "TaxRegistrationNumber");
                edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.strReplace(edtStringTruncated1, "vat", ""), "TaxRegistrationNumber");
                edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.strReplace(edtStringTruncated1, "btw", ""), "TaxRegistrationNumber");
                edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.strReplace(edtStringTruncated1, "btw", ""), "TaxRegistrationNumber");
                edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrAlpha(edtStringTruncated1), "TaxRegistrationNumber");
                if (!_keepCountry)
                {
                    edtStringTruncated1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.strReplace(edtStringTruncated1, "be", ""), "TaxRegistrationNumber");
                }
                edtStringTruncated = edtStringTruncated1;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::getTaxRegistrationId", 107u);
            }
            return edtStringTruncated;
        }

        public static TALDETORInboundDocument findRecIdBase([In] long recId, [In] bool _update, [In] bool _updateOmitted = true)
        {
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            bool num = false;
            TALDETORInboundDocument taldeTorInboundDocument;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::findRecId", 119u);
                num = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TALDETORInboundDocument.findRecId", 1, "ixsalio");
                if (TALDETORInboundDocument.findRecIdPreHandler != null || TALDETORInboundDocument.findRecIdPostHandler != null)
                {
                    xppPrePostArg = new XppPrePostArgs(null);
                    if (TALDETORInboundDocument.findRecIdPreHandler != null)
                    {
                        xppPrePostArg.addArg("recId", recId);
                        xppPrePostArg.addArg("_update", _update);
                        TALDETORInboundDocument.findRecIdPreHandler(xppPrePostArg);
                        recId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(xppPrePostArg.getArg("recId"));
                        _update = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArg.getArg("_update"));
                    }
                }
                TALDETORInboundDocument taldeTorInboundDocument1 = new TALDETORInboundDocument();
                taldeTorInboundDocument1.selectForUpdate(_update);
                taldeTorInboundDocument1.Find(taldeTorInboundDocument1.__tablehandle());
                taldeTorInboundDocument1.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(taldeTorInboundDocument1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(taldeTorInboundDocument1.__tablehandle(), "RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(recId), XppOperator.EqualOperator), taldeTorInboundDocument1);
                taldeTorInboundDocument1.EndFind();
                taldeTorInboundDocument = taldeTorInboundDocument1;
                if (TALDETORInboundDocument.findRecIdPostHandler != null)
                {
                    xppPrePostArg.setArg("recId", recId);
                    xppPrePostArg.setArg("_update", _update);
                    xppPrePostArg.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArg.setReturnValue(taldeTorInboundDocument);
                    TALDETORInboundDocument.findRecIdPostHandler(xppPrePostArg);
                    object objArray = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArg.getReturnValue());
                    Common returnRecord = objArray as Common;
                    if (returnRecord != null && returnRecord.GetType() != typeof(Common))
                    {
                        taldeTorInboundDocument = (TALDETORInboundDocument)returnRecord.GetMapTable();
                    }
                    else
                    {
                        TALDETORInboundDocument taldeTorInboundDocument3 = new TALDETORInboundDocument();
                        taldeTorInboundDocument3.SetNullCursor();
                        taldeTorInboundDocument = taldeTorInboundDocument3;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxTable_TALDETORInboundDocument.xpp", "Dynamics.AX.Application.TALDETORInboundDocument::findRecId", 119u);
                if (num)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TALDETORInboundDocument.findRecId", 1, "ixsalio");
                }
            }
            return taldeTorInboundDocument;
        }

        [DebuggerHidden]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public static TALDETORInboundDocument findRecId([In] long recId, [In] bool _update, [In] bool _updateOmitted = true)
        {
            if (_updateOmitted)
            {
                _update = false;
            }
            if (TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.findRecIdList.Count <= 0)
            {
                return TALDETORInboundDocument.findRecIdBase(recId, _update, _updateOmitted);
            }
            try
            {
                if (TALDETORInboundDocument.getFindRecIdIndexStack() == null)
                {
                    TALDETORInboundDocument.setFindRecIdIndexStack(new Stack<int>());
                }
                TALDETORInboundDocument.getFindRecIdIndexStack().Push(0);
                return TALDETORInboundDocument.TALDETORInboundDocumentCoCHelper.nextFindRecId(null, recId, _update, _updateOmitted);
            }
            finally
            {
                TALDETORInboundDocument.getFindRecIdIndexStack().Pop();
                if (TALDETORInboundDocument.getFindRecIdIndexStack().Count <= 0)
                {
                    TALDETORInboundDocument.setFindRecIdIndexStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static TALDETORInboundDocument findRecId([In] long recId)
        {
            bool flag = false;
            return TALDETORInboundDocument.findRecId(recId, flag, true);
        }

        [DebuggerHidden]
        public static TALDETORInboundDocument findRecId([In] long recId, [In] bool _update)
        {
            return TALDETORInboundDocument.findRecId(recId, _update, false);
        }

        private Stack<int> getChainIndexStack([In] string _methodName)
        {
            if (this.chainIndexStacks == null)
            {
                this.chainIndexStacks = new Dictionary<string, Stack<int>>()
                ;
            }
            Stack<int> numbers = null;
            if (!this.chainIndexStacks.TryGetValue(_methodName, out numbers))
            {
                numbers = new Stack<int>();
                this.chainIndexStacks.Add(_methodName, numbers);
            }
            return numbers;
        }

        private void removeChainIndexStack([In] string _methodName)
        {
            this.chainIndexStacks.Remove(_methodName);
        }

        [SpecialName]
        public static Stack<int> getCheckNotExistIndexStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setCheckNotExistIndexStack([In] Stack<int> _lastCalledIndexStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 1), _lastCalledIndexStack);
        }

        [SpecialName]
        public static Stack<int> getExistIndexStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setExistIndexStack([In] Stack<int> _lastCalledIndexStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 2), _lastCalledIndexStack);
        }

        [SpecialName]
        public static Stack<int> getTxtExistIndexStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 3));
        }

        [SpecialName]
        public static void setTxtExistIndexStack([In] Stack<int> _lastCalledIndexStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 3), _lastCalledIndexStack);
        }

        [SpecialName]
        public static Stack<int> getFindRecIdIndexStack()
        {
            return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 4));
        }

        [SpecialName]
        public static void setFindRecIdIndexStack([In] Stack<int> _lastCalledIndexStack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORInboundDocument).TypeHandle.Value, 4), _lastCalledIndexStack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORInboundDocument), this);
            }
        }

        public static XppPrePostDelegate checkNotExistPreHandler;

        public static XppPrePostDelegate checkNotExistPostHandler;

        public static XppPrePostDelegate existPreHandler;

        public static XppPrePostDelegate existPostHandler;

        public static XppPrePostDelegate txtExistPreHandler;

        public static XppPrePostDelegate txtExistPostHandler;

        public static XppPrePostDelegate deletePreHandler;

        public static XppPrePostDelegate deletePostHandler;

        public static XppPrePostDelegate getSupplierIdPreHandler;

        public static XppPrePostDelegate getSupplierIdPostHandler;

        public static XppPrePostDelegate matchesVendorIdentificationPreHandler;

        public static XppPrePostDelegate matchesVendorIdentificationPostHandler;

        public static XppPrePostDelegate findRecIdPreHandler;

        public static XppPrePostDelegate findRecIdPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainIndexStacks;
    }
}
