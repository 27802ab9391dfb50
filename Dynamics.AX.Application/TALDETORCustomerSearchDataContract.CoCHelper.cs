/*
 * Routes calls to getQuery, parmQuery and setQuery through registered wrapper delegates before the
 * original implementation runs. Each method reads the instance's per-method counter stack. The top
 * of that stack is the index of the next wrapper to try, and the public methods on the contract
 * push 0 before entering. Wrappers registered for a type that is neither the instance's type nor a
 * base of it are skipped. The top is then replaced with the following index and the wrapper runs,
 * so a wrapper that calls the method again resumes there. When no wrapper is left, the original
 * body runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
	public partial class TALDETORCustomerSearchDataContract
	{
		public class TALDETORCustomerSearchDataContractCoCHelper
		{
			/// <summary>
			/// Each delegate list is parallel to the type list below it: the delegate at index i
			/// applies only to instances of the type at index i or its subclasses.
			/// </summary>
			public static List<GetQueryDelegate> getQueryList = new List<GetQueryDelegate>(4);
			public static List<Type> getQueryTypeList = new List<Type>(4);
			public static List<ParmQueryDelegate> parmQueryList = new List<ParmQueryDelegate>(4);
			public static List<Type> parmQueryTypeList = new List<Type>(4);
			public static List<SetQueryDelegate> setQueryList = new List<SetQueryDelegate>(4);
			public static List<Type> setQueryTypeList = new List<Type>(4);
			[DebuggerHidden]
			public static Query __xppCoCInvoke_getQueryImplementation(TALDETORCustomerSearchDataContract instance)
			{
				Stack<int> stack = instance.xppCoCGetImplementationCounters("getQuery");
				int context;
				// An empty stack or an index already past the last wrapper goes straight to the
				// original implementation.
				if (stack != null && getQueryList != null && stack.Count != 0 && (context = stack.Peek()) < getQueryList.Count)
				{
					Type type = instance.GetType();
					// Example: the types are [A, B], the instance is a B unrelated to A, and the
					// top is 0. Index 0 is skipped, delegate 1 runs with the top set to 2, and so
					// a nested call reaches the original.
					while (context < getQueryTypeList.Count && !type.Equals(getQueryTypeList[context]) && !type.IsSubclassOf(getQueryTypeList[context]))
					{
						context++;
					}
					stack.Pop();
					if (context < getQueryList.Count)
					{
						stack.Push(context + 1);
						return getQueryList[context](instance);
					}
					// When no wrapper matches, the top is left at the scan's end, so later calls
					// in this chain also fall through to the original.
					stack.Push(context);
				}
				return instance.__k_getQueryOriginal();
			}
			[DebuggerHidden]
			public static string __xppCoCInvoke_parmQueryImplementation(TALDETORCustomerSearchDataContract instance, string arg0, bool useDefault)
			{
				Stack<int> stack = instance.xppCoCGetImplementationCounters("parmQuery");
				int context;
				if (stack != null && parmQueryList != null && stack.Count != 0 && (context = stack.Peek()) < parmQueryList.Count)
				{
					Type type = instance.GetType();
					while (context < parmQueryTypeList.Count && !type.Equals(parmQueryTypeList[context]) && !type.IsSubclassOf(parmQueryTypeList[context]))
					{
						context++;
					}
					stack.Pop();
					if (context < parmQueryList.Count)
					{
						stack.Push(context + 1);
						// The delegate receives only the value, not the useDefault flag.
						return parmQueryList[context](instance, arg0);
					}
					stack.Push(context);
				}
				return instance.__k_parmQueryOriginal(arg0, useDefault);
			}
			[DebuggerHidden]
			public static void __xppCoCInvoke_setQueryImplementation(TALDETORCustomerSearchDataContract instance, Query arg0)
			{
				Stack<int> stack = instance.xppCoCGetImplementationCounters("setQuery");
				int context;
				if (stack != null && setQueryList != null && stack.Count != 0 && (context = stack.Peek()) < setQueryList.Count)
				{
					Type type = instance.GetType();
					while (context < setQueryTypeList.Count && !type.Equals(setQueryTypeList[context]) && !type.IsSubclassOf(setQueryTypeList[context]))
					{
						context++;
					}
					stack.Pop();
					if (context < setQueryList.Count)
					{
						stack.Push(context + 1);
						setQueryList[context](instance, arg0);
						return;
					}
					stack.Push(context);
				}
				instance.__k_setQueryOriginal(arg0);
			}
		}
		public delegate Query GetQueryDelegate(TALDETORCustomerSearchDataContract p0);
		public delegate string ParmQueryDelegate(TALDETORCustomerSearchDataContract p0, string p1);
		public delegate void SetQueryDelegate(TALDETORCustomerSearchDataContract p0, Query p1);
	}
}
