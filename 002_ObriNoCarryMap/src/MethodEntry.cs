using System;
using System.Reflection;

namespace ObriNo.CarryMap
{
	/// <summary>
	/// A method the runtime resolves types for, with the signature key DelegateFactory caches on it.
	/// </summary>
	internal sealed class MethodEntry
	{
		internal string Label;

		internal MethodBase Method;
	}

	/// <summary>
	/// Return and parameter types of a delegate DelegateFactory defines.
	/// </summary>
	internal sealed class DelegateSignature
	{
		private Type returnType;

		private Type[] parameterTypes;

		internal DelegateSignature(Type returnType, Type[] parameterTypes)
		{
			this.returnType = returnType;
			this.parameterTypes = parameterTypes;
		}

		internal Type GetReturnType()
		{
			return this.returnType;
		}

		internal Type[] GetParameterTypes()
		{
			return this.parameterTypes;
		}
	}
}
