// Stand-in for host forms that the model extends by chain of command: the legal entity form
// (OMLegalEntity, over CompanyInfo) and the vendor parameters form (VendParameters, over
// PurchParameters), with their CoC lists and next calls under the names the model uses, and the
// controls that the model's form extensions add.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public class OMLegalEntity : FormRun
    {
        /// <summary>The grid of supplier ids per VAT number that the model's form extension adds.</summary>
        internal FormGridControl TALDETORMultiVATSupplier;

        public OMLegalEntity(xArgs args)
        {
            @new(args);
        }

        public override void __InitMember() => dataSource("CompanyInfo");

        public delegate void __nae808e9a855daeedbeec113b(OMLegalEntity _this);
        public delegate void __n79088fa4a9d23228f77408f1(OMLegalEntity _this);

        public override void init()
        {
            CoCChain.Run("OMLegalEntity.init", OMLegalEntityCoCHelper.initList.Count, i => OMLegalEntityCoCHelper.initList[i](this), () => base.init());
        }

        /// <summary>Sets what can be edited for the current legal entity.</summary>
        public void updateElements()
        {
            CoCChain.Run("OMLegalEntity.updateElements", OMLegalEntityCoCHelper.updateElementsList.Count, i => OMLegalEntityCoCHelper.updateElementsList[i](this), () => { });
        }

        public override void run()
        {
            base.run();
            updateElements();
        }

        public class OMLegalEntityCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();
            public static List<__n79088fa4a9d23228f77408f1> updateElementsList = new List<__n79088fa4a9d23228f77408f1>();
            public static List<Type> updateElementsTypeList = new List<Type>();

            public static void init(OMLegalEntity _this) =>
                CoCChain.Next("OMLegalEntity.init", initList.Count, i => initList[i](_this), () => _this.KernelInit());

            public static void updateElements(OMLegalEntity _this) =>
                CoCChain.Next("OMLegalEntity.updateElements", updateElementsList.Count, i => updateElementsList[i](_this), () => { });
        }

        private void KernelInit() => base.init();
    }

    public class VendParameters : FormRun
    {
        public VendParameters(xArgs args)
        {
            @new(args);
        }

        public override void __InitMember() => dataSource("PurchParameters");

        public delegate void __nae808e9a855daeedbeec113b(VendParameters _this);

        public override void init()
        {
            CoCChain.Run("VendParameters.init", VendParametersCoCHelper.initList.Count, i => VendParametersCoCHelper.initList[i](this), () => base.init());
        }

        private void KernelInit() => base.init();

        public class VendParametersCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();

            public static void __nedf5550e2b3a412e32b4d4bc(VendParameters _this) =>
                CoCChain.Next("VendParameters.init", initList.Count, i => initList[i](_this), () => _this.KernelInit());
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The purchase parameters; the model keeps its extension fields on it.</summary>
    public class PurchParameters : Common
    {
        public string DLWPCUBLDocumentTypeId { get => (string)getFieldValue("DLWPCUBLDocumentTypeId"); set => setFieldValue("DLWPCUBLDocumentTypeId", value); }
        public string DLWPCPDFDocumentTypeId { get => (string)getFieldValue("DLWPCPDFDocumentTypeId"); set => setFieldValue("DLWPCPDFDocumentTypeId", value); }
        /// <summary>The ERModelMappingTable record that imports received invoices.</summary>
        public long TALDETORVendInvoiceERModelMappingId { get => (long)getFieldValue("TALDETORVendInvoiceERModelMappingId"); set => setFieldValue("TALDETORVendInvoiceERModelMappingId", value); }

        public static PurchParameters find() => Tables.FindBy<PurchParameters>("Key", 0, false);
    }

    /// <summary>The ER model mappings, each with the destination it imports into.</summary>
    public class ERModelMappingTable : Common
    {
        public string Name { get => (string)getFieldValue("Name"); set => setFieldValue("Name", value); }
        public string Destination { get => (string)getFieldValue("Destination"); set => setFieldValue("Destination", value); }

        /// <summary>The lookup of the mappings whose destination is the one given (shown by name); the user's pick is the first.</summary>
        public static Common lookup(FormReferenceControl control, string destination)
        {
            int tableId = PredefinedFunctions.Tablename2id("ERModelMappingTable");
            var query = new Query();
            query.addDataSource(tableId).addRange(PredefinedFunctions.Fieldname2id(tableId, "Destination")).value(destination);
            SysTableLookup lookup = SysTableLookup.newParameters(tableId, control);
            lookup.addLookupfield(PredefinedFunctions.Fieldname2id(tableId, "Name"), true);
            lookup.parmQuery(query);
            lookup.performFormLookup();
            return Tables.FindBy<ERModelMappingTable>("Destination", destination, false);
        }
    }
}
