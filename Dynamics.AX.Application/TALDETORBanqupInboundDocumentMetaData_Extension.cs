/*
 * Supplies a debugger view of the extension objects on the metadata class and the static registry
 * that chains handlers around its three accessors. For each accessor the helper keeps a list of
 * handler delegates and a list of types, paired by index. An invoke method reads the current
 * position from the top of the instance's call stack for that accessor. It finds the next entry
 * whose type is the instance's type or one of its bases, advances the position past it and runs
 * that delegate. When no entry is left, it calls the accessor's Impl method instead.
 */
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;

    public partial class TALDETORBanqupInboundDocumentMetaData
    {

        /// <summary>
        /// RootHidden makes the debugger show the returned extension data in place of this
        /// property's own node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORBanqupInboundDocumentMetaData), this);
            }
        }

        public partial class TALDETORBanqupInboundDocumentMetaDataCoCHelper
        {
            /// <summary>
            /// Static and shared by all instances; the capacity of 4 is only a starting size. Entry
            /// i of the type list names the class that the handler at entry i applies to.
            /// </summary>
            public static List<ParmBuyerReferenceHandler> parmBuyerReferenceList = new List<ParmBuyerReferenceHandler>(4);
            public static List<System.Type> parmBuyerReferenceTypeList = new List<System.Type>(4);

            /// <summary>
            /// Example: with handler A registered for the metadata class and B for a subclass, a
            /// call on a plain instance with top 0 matches A at 0, sets the top to 1 and runs A. A
            /// later call with top 1 finds that B's type does not apply, ends the scan at 2, sets
            /// the top to 2 and runs Impl.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static string invokeParmBuyerReference(TALDETORBanqupInboundDocumentMetaData instance, string _buyerReference, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> l__list = instance.getCallStack("parmBuyerReference");
                // An empty stack means no accessor frame is active, so nothing is chained and Impl
                // runs directly.
                if (l__list != null && parmBuyerReferenceList != null && l__list.Count != 0)
                {
                    int l__xppIndex = l__list.Peek();
                    if (l__xppIndex < parmBuyerReferenceList.Count)
                    {
                        // Skips entries registered for types that the instance neither is nor
                        // derives from.
                        for (; l__xppIndex < parmBuyerReferenceTypeList.Count; l__xppIndex++)
                        {
                            if (instance.GetType().Equals(parmBuyerReferenceTypeList[l__xppIndex]) || instance.GetType().IsSubclassOf(parmBuyerReferenceTypeList[l__xppIndex]))
                            {
                                break;
                            }
                        }

                        // No matching entry remains, so the end position is recorded and later
                        // calls in this frame also go straight to Impl.
                        if (l__xppIndex >= parmBuyerReferenceList.Count)
                        {
                            l__list.Pop();
                            l__list.Push(l__xppIndex);
                        }
                        else
                        {
                            ParmBuyerReferenceHandler l__xppDelegate = parmBuyerReferenceList[l__xppIndex];
                            TALDETORBanqupInboundDocumentMetaData l__xppParam0 = instance;
                            string l__xppParam1 = _buyerReference;
                            // The top is advanced before the delegate runs, so a call into this
                            // helper made from inside it in the same frame resumes at the next
                            // entry rather than repeating this one.
                            l__list.Pop();
                            l__list.Push(l__xppIndex + 1);
                            return l__xppDelegate(l__xppParam0, l__xppParam1);
                        }
                    }
                }

                // Reached when the stack is empty, the position is already past the end or no
                // remaining type matched.
                return instance.parmBuyerReferenceImpl(_buyerReference, _useCurrentValue);
            }
        }

        public partial class TALDETORBanqupInboundDocumentMetaDataCoCHelper
        {
            /// <summary>
            /// Same registry and index-paired dispatch for the document number accessor.
            /// </summary>
            public static List<ParmDocumentNumberHandler> parmDocumentNumberList = new List<ParmDocumentNumberHandler>(4);
            public static List<System.Type> parmDocumentNumberTypeList = new List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static string invokeParmDocumentNumber(TALDETORBanqupInboundDocumentMetaData instance, string _documentNumber, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> l__list = instance.getCallStack("parmDocumentNumber");
                if (l__list != null && parmDocumentNumberList != null && l__list.Count != 0)
                {
                    int l__xppIndex = l__list.Peek();
                    if (l__xppIndex < parmDocumentNumberList.Count)
                    {
                        for (; l__xppIndex < parmDocumentNumberTypeList.Count; l__xppIndex++)
                        {
                            if (instance.GetType().Equals(parmDocumentNumberTypeList[l__xppIndex]) || instance.GetType().IsSubclassOf(parmDocumentNumberTypeList[l__xppIndex]))
                            {
                                break;
                            }
                        }

                        if (l__xppIndex >= parmDocumentNumberList.Count)
                        {
                            l__list.Pop();
                            l__list.Push(l__xppIndex);
                        }
                        else
                        {
                            ParmDocumentNumberHandler l__xppDelegate = parmDocumentNumberList[l__xppIndex];
                            TALDETORBanqupInboundDocumentMetaData l__xppParam0 = instance;
                            string l__xppParam1 = _documentNumber;
                            l__list.Pop();
                            l__list.Push(l__xppIndex + 1);
                            return l__xppDelegate(l__xppParam0, l__xppParam1);
                        }
                    }
                }

                return instance.parmDocumentNumberImpl(_documentNumber, _useCurrentValue);
            }
        }

        public partial class TALDETORBanqupInboundDocumentMetaDataCoCHelper
        {
            /// <summary>
            /// Same registry for the supplier accessor; the chosen delegate's returned supplier
            /// object goes straight back to the caller.
            /// </summary>
            public static List<ParmSupplierHandler> parmSupplierList = new List<ParmSupplierHandler>(4);
            public static List<System.Type> parmSupplierTypeList = new List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static Dynamics.AX.Application.TALDETORBanqupSupplier invokeParmSupplier(TALDETORBanqupInboundDocumentMetaData instance, Dynamics.AX.Application.TALDETORBanqupSupplier _supplier, bool _useCurrentValue)
            {
                System.Collections.Generic.Stack<int> l__list = instance.getCallStack("parmSupplier");
                if (l__list != null && parmSupplierList != null && l__list.Count != 0)
                {
                    int l__xppIndex = l__list.Peek();
                    if (l__xppIndex < parmSupplierList.Count)
                    {
                        for (; l__xppIndex < parmSupplierTypeList.Count; l__xppIndex++)
                        {
                            if (instance.GetType().Equals(parmSupplierTypeList[l__xppIndex]) || instance.GetType().IsSubclassOf(parmSupplierTypeList[l__xppIndex]))
                            {
                                break;
                            }
                        }

                        if (l__xppIndex >= parmSupplierList.Count)
                        {
                            l__list.Pop();
                            l__list.Push(l__xppIndex);
                        }
                        else
                        {
                            ParmSupplierHandler l__xppDelegate = parmSupplierList[l__xppIndex];
                            TALDETORBanqupInboundDocumentMetaData l__xppParam0 = instance;
                            Dynamics.AX.Application.TALDETORBanqupSupplier l__xppParam1 = _supplier;
                            l__list.Pop();
                            l__list.Push(l__xppIndex + 1);
                            return l__xppDelegate(l__xppParam0, l__xppParam1);
                        }
                    }
                }

                return instance.parmSupplierImpl(_supplier, _useCurrentValue);
            }
        }
    }
}
