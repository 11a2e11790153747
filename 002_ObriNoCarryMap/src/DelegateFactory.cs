/*
 * Builds delegate types and invoker objects at run time inside one in-memory assembly that the
 * constructor creates. GetDelegateType turns a signature into a runtime-implemented delegate type
 * and caches it in delegateTypes under a key stored on the MethodEntry, so entries with equal keys
 * share one type. CreateInvoker emits a small class that holds a DynamicMethod and a delegate
 * type. The generated method on that class calls CreateDelegate to bind the dynamic method to a
 * target it is given. Both methods depend on moduleBuilder, so the constructor must run first.
 */
using System;
using System.Collections;
using System.Reflection.Emit;
using System.Reflection;
using System.Text;

namespace ObriNo.CarryMap
{
	internal sealed class DelegateFactory
	{
		public DelegateFactory()
		{
			this.delegateTypes = new Hashtable();
			Guid guid = Guid.NewGuid();
			AssemblyName assemblyName = new AssemblyName(guid.ToString());
			assemblyName.Version = new Version(1, 0, 0, 0);
			Type[] parameterTypes = new Type[]
			{
				typeof(AssemblyName),
				typeof(AssemblyBuilderAccess)
			};
			// Newer runtimes have the static AssemblyBuilder overload. Where it is missing, the
			// AppDomain instance method is used, and Invoke passes the current domain as the
			// target, which a static method ignores.
			MethodInfo method = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", parameterTypes);
			if (method == null)
			{
				method = typeof(AppDomain).GetMethod("DefineDynamicAssembly", parameterTypes);
			}
			AssemblyBuilder assemblyBuilder = (AssemblyBuilder)method.Invoke(AppDomain.CurrentDomain, new object[]
			{
				assemblyName,
				AssemblyBuilderAccess.Run
			});
			this.moduleBuilder = assemblyBuilder.DefineDynamicModule(guid.ToString());
			Module[] modules = this.moduleBuilder.Assembly.GetModules();
			// Exposes the module just defined, taken as the first module the new assembly reports.
			this.DynamicModule = modules[0];
		}

		internal Type GetDelegateType(MethodEntry entry, DelegateSignature signature)
		{
			// A label already set on the entry is used as the cache key without being rebuilt, so
			// the signature seen first for an entry fixes its key.
			if (entry.Label == null)
			{
				entry.Label = DelegateFactory.BuildSignatureKey(signature.GetReturnType(), signature.GetParameterTypes());
			}
			Type cached = (Type)this.delegateTypes[entry.Label];
			Type result;
			if (cached != null)
			{
				result = cached;
			}
			else
			{
				// On a cache miss the type is created once and stored, so later calls with the
				// same key return the same Type instance.
				Type type = this.DefineDelegateType(entry.Label, signature.GetReturnType(), signature.GetParameterTypes());
				this.delegateTypes[entry.Label] = type;
				result = type;
			}
			return result;
		}

		internal object CreateInvoker(DynamicMethod dynamicMethod, Type delegateType)
		{
			Guid guid = Guid.NewGuid();
			string text = guid.ToString();
			// Each invoker gets its own GUID-named class, so repeated calls do not clash over type
			// names in the shared module.
			TypeBuilder typeBuilder = this.moduleBuilder.DefineType(text, TypeAttributes.Sealed | TypeAttributes.Public | TypeAttributes.AutoClass, typeof(object));
			Type type = typeof(DynamicMethod);
			Type type2 = typeof(Type);
			FieldBuilder field = typeBuilder.DefineField(text.Substring(0, 4), type, FieldAttributes.Private);
			FieldBuilder field2 = typeBuilder.DefineField(text.Substring(4, 4), type2, FieldAttributes.Private);
			ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig, CallingConventions.Standard, new Type[]
			{
				typeof(DynamicMethod),
				typeof(Type)
			});
			ConstructorInfo constructor = typeof(object).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null);
			ILGenerator iLGenerator = constructorBuilder.GetILGenerator();
			// The constructor calls object's constructor, then stores argument 1 in the
			// DynamicMethod field and argument 2 in the Type field.
			iLGenerator.Emit(OpCodes.Ldarg_0);
			iLGenerator.Emit(OpCodes.Call, constructor);
			iLGenerator.Emit(OpCodes.Ldarg_0);
			iLGenerator.Emit(OpCodes.Ldarg_1);
			iLGenerator.Emit(OpCodes.Stfld, field);
			iLGenerator.Emit(OpCodes.Ldarg_0);
			iLGenerator.Emit(OpCodes.Ldarg_2);
			iLGenerator.Emit(OpCodes.Stfld, field2);
			iLGenerator.Emit(OpCodes.Ret);
			MethodBuilder methodBuilder = typeBuilder.DefineMethod(dynamicMethod.Name, MethodAttributes.Public | MethodAttributes.HideBySig, typeof(Delegate), new Type[]
			{
				typeof(object)
			});
			ILGenerator iLGenerator2 = methodBuilder.GetILGenerator();
			MethodInfo method = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
			{
				typeof(Type),
				typeof(object)
			}, null);
			// Loads both stored fields and the object argument, then calls CreateDelegate(Type,
			// object). The result is a delegate of the stored type, bound to that object.
			iLGenerator2.Emit(OpCodes.Ldarg_0);
			iLGenerator2.Emit(OpCodes.Ldfld, field);
			iLGenerator2.Emit(OpCodes.Ldarg_0);
			iLGenerator2.Emit(OpCodes.Ldfld, field2);
			iLGenerator2.Emit(OpCodes.Ldarg_1);
			iLGenerator2.Emit(OpCodes.Callvirt, method);
			iLGenerator2.Emit(OpCodes.Ret);
			Type invokerType = typeBuilder.CreateType();
			return Activator.CreateInstance(invokerType, new object[]
			{
				dynamicMethod,
				delegateType
			});
		}

		private Type DefineDelegateType(string name, Type returnType, Type[] parameterTypes)
		{
			// Matches the shape of a compiler-made delegate: a sealed MulticastDelegate subclass
			// with an (object, IntPtr) constructor and an Invoke method of the requested
			// signature.
			TypeBuilder typeBuilder = this.moduleBuilder.DefineType(name, TypeAttributes.Sealed | TypeAttributes.Public | TypeAttributes.AutoClass, typeof(MulticastDelegate));
			ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.RTSpecialName | MethodAttributes.HideBySig | MethodAttributes.Public, CallingConventions.Standard, new Type[]
			{
				typeof(object),
				typeof(IntPtr)
			});
			// CodeTypeMask has the same value as Runtime, so the runtime supplies the bodies of
			// the constructor and Invoke, and no IL is emitted for them.
			constructorBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
			MethodBuilder methodBuilder = typeBuilder.DefineMethod("Invoke", MethodAttributes.HideBySig | MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.NewSlot, returnType, parameterTypes);
			methodBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
			return typeBuilder.CreateType();
		}

		private static string BuildSignatureKey(Type returnType, Type[] parameterTypes)
		{
			string result;
			// The key is built from the return type's full name, then a fixed literal, then each
			// parameter type's full name in order. A null return type contributes no name.
			if (parameterTypes.Length == 0)
			{
				if (returnType == null)
				{
					result = "";
				}
				else
				{
					result = returnType.FullName + "";
				}
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (returnType != null)
				{
					stringBuilder.Append(returnType.FullName);
				}
				stringBuilder.Append("");
				for (int i = 0; i < parameterTypes.Length; i++)
				{
					Type type = parameterTypes[i];
					stringBuilder.Append(type.FullName);
				}
				result = stringBuilder.ToString();
			}
			return result;
		}

		private System.Reflection.Emit.ModuleBuilder moduleBuilder;
		/// <summary>
		/// Maps signature keys to delegate types that have already been built.
		/// </summary>
		private Hashtable delegateTypes;
		public Module DynamicModule;
	}
}
