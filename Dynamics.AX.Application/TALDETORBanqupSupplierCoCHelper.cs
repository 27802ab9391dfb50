/*
 * Runs parmLegalName and parmGlobalIdentifiers through their registered extension delegates. Each
 * dispatcher reads the index on top of the instance's stack for that method name and skips entries
 * whose registered type the instance neither is nor derives from. It then advances the stored
 * index past the first match and invokes that delegate; if nothing matches, it runs the core
 * method. A nonempty stack is how a call is recognised as part of a chain in progress.
 */
namespace Dynamics.AX.Application;

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Dynamics.Ax.Xpp;

public partial class TALDETORBanqupSupplier
{
    public class TALDETORBanqupSupplierCoCHelper
    {
        /// <summary>
        /// Delegates and their target types are kept in two lists indexed in step. Both are static,
        /// so a registration applies to every supplier instance of a matching type.
        /// </summary>
        public static List<ParmLegalNameDelegate> parmLegalNameList = new List<ParmLegalNameDelegate>(4);
        public static List<System.Type> parmLegalNameTypeList = new List<System.Type>(4);

        [DebuggerHidden]
        public static string Dynamics_AX_Application_TALDETORBanqupSupplier_parmLegalName(TALDETORBanqupSupplier instance, string arg0 = null, bool useDefault = true)
        {
            Stack<int> stack = instance.__getExtensionStack(@"parmLegalName");

            var InvokeList = stack;
            if (InvokeList != null)
            {
                if (parmLegalNameList != null)
                {
                    // With no frame pushed, no extension runs and the core method handles the
                    // call.
                    if  (InvokeList.Count > 0)
                    {
                        int i;
                        if ((i = InvokeList.Peek()) < parmLegalNameList.Count)
                        {
                            // Advances past extensions registered for unrelated types. Example:
                            // types [X, TALDETORBanqupSupplier] on a plain supplier gives i = 1.
                            while (i < parmLegalNameTypeList.Count && !instance.GetType().Equals(parmLegalNameTypeList[i]) && !instance.GetType().IsSubclassOf(parmLegalNameTypeList[i]))
                            {
                                ++i;
                            }

                            if (i < parmLegalNameList.Count)
                            {
                                ParmLegalNameDelegate del = parmLegalNameList[i];

                                TALDETORBanqupSupplier arg00 = instance;
                                string arg01 = arg0;
                                Stack<int> st__0 = InvokeList;
                                st__0.Pop();
                                // Storing i + 1 before the call lets a nested call made by the
                                // delegate continue with the next entry instead of running this
                                // one again.
                                st__0.Push(i + 1);
                                string result =  del(arg00, arg01);

                                return result;
                            }
                            else
                            {
                                // Only reached when i is at or past the delegate count. Recording
                                // it makes later calls on this frame fail the Peek check and go
                                // straight to the core method.
                                InvokeList.Pop();
                                InvokeList.Push(i);
                            }
                        }
                    }
                }
            }

            // The core method assigns arg0 to the field, running any pre and post handlers, and
            // returns the result.
            return instance.Dynamics_AX_Application_TALDETORBanqupSupplier_parmLegalName(arg0, useDefault);
        }

        /// <summary>
        /// Same paired-list layout for parmGlobalIdentifiers, kept apart from the legal name lists,
        /// so registrations here never shift legal name indexes.
        /// </summary>
        public static List<ParmGlobalIdentifiersDelegate> parmGlobalIdentifiersList = new List<ParmGlobalIdentifiersDelegate>(4);
        public static List<System.Type> parmGlobalIdentifiersTypeList = new List<System.Type>(4);

        [DebuggerHidden]
        public static TALDETORBanqupGlobalIdentifiers Dynamics_AX_Application_TALDETORBanqupSupplier_parmGlobalIdentifiers(TALDETORBanqupSupplier instance, TALDETORBanqupGlobalIdentifiers arg0 = null, bool useDefault = true)
        {
            Stack<int> stack = instance.__getExtensionStack(@"parmGlobalIdentifiers");

            var InvokeList = stack;
            if (InvokeList != null)
            {
                if (parmGlobalIdentifiersList != null)
                {
                    if  (InvokeList.Count > 0)
                    {
                        int i;
                        if ((i = InvokeList.Peek()) < parmGlobalIdentifiersList.Count)
                        {
                            // Worked case: with types [TALDETORBanqupSupplier,
                            // TALDETORBanqupSupplier] and a top of 1, no entry is skipped,
                            // delegate 1 runs, and 2 is left on the stack.
                            while (i < parmGlobalIdentifiersTypeList.Count && !instance.GetType().Equals(parmGlobalIdentifiersTypeList[i]) && !instance.GetType().IsSubclassOf(parmGlobalIdentifiersTypeList[i]))
                            {
                                ++i;
                            }

                            if (i < parmGlobalIdentifiersList.Count)
                            {
                                ParmGlobalIdentifiersDelegate del = parmGlobalIdentifiersList[i];

                                TALDETORBanqupSupplier arg00 = instance;
                                TALDETORBanqupGlobalIdentifiers arg01 = arg0;
                                Stack<int> st__0 = InvokeList;
                                st__0.Pop();
                                // The delegate receives only the instance and arg0; useDefault is
                                // not forwarded to it.
                                st__0.Push(i + 1);
                                TALDETORBanqupGlobalIdentifiers result =  del(arg00, arg01);

                                return result;
                            }
                            else
                            {
                                InvokeList.Pop();
                                InvokeList.Push(i);
                            }
                        }
                    }
                }
            }

            // The core method stores the given reference, or whatever a pre handler replaced it
            // with, rather than a copy. The caller and the supplier therefore share that
            // identifiers object.
            return instance.Dynamics_AX_Application_TALDETORBanqupSupplier_parmGlobalIdentifiers(arg0, useDefault);
        }

    }
}
