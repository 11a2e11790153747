/// <summary>
/// Emits delegate types and delegate-producing helper objects at run time inside one run-only
/// dynamic assembly, whose name is a fresh GUID. ResolveDelegateType turns a return type and
/// parameter types into a string key and keeps one emitted MulticastDelegate subtype per key in a
/// Hashtable, so a signature is defined only once. CreateBoundDelegate wraps a DynamicMethod and a
/// delegate type in a newly emitted object. That object's single method calls
/// DynamicMethod.CreateDelegate(Type, object) to bind the method to a target. All emitted types
/// live in the module built by the constructor.
/// </summary>
internal sealed class DynamicDelegateFactory
{
	private System.Reflection.Emit.ModuleBuilder moduleBuilder;

	/// <summary>
	/// Maps a signature key string to the delegate Type emitted for it; entries are added only,
	/// never removed.
	/// </summary>
	private System.Collections.Hashtable delegateTypes;

	public System.Reflection.Module PrimaryModule;

	public DynamicDelegateFactory()
	{
		delegateTypes = new System.Collections.Hashtable();
		System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
		string s = System.Guid.NewGuid().ToString();
		System.Reflection.AssemblyName name = new System.Reflection.AssemblyName(s);
		name.Version = new System.Version(1, 0, 0, 0);
		System.Type[] parameterTypes = new System.Type[2]
		{
			typeof(System.Reflection.AssemblyName),
			typeof(System.Reflection.Emit.AssemblyBuilderAccess)
		};
		// The static AssemblyBuilder.DefineDynamicAssembly is tried first, then AppDomain's
		// instance method of the same shape; currentDomain is passed as the Invoke target, which a
		// static method ignores.
		System.Reflection.MethodInfo defineMethod = typeof(System.Reflection.Emit.AssemblyBuilder).GetMethod("DefineDynamicAssembly", parameterTypes);
		if (defineMethod == null)
		{
			defineMethod = typeof(System.AppDomain).GetMethod("DefineDynamicAssembly", parameterTypes);
		}
		System.Reflection.Emit.AssemblyBuilder assemblyBuilder = (System.Reflection.Emit.AssemblyBuilder)defineMethod.Invoke(currentDomain, new object[2]
		{
			name,
			System.Reflection.Emit.AssemblyBuilderAccess.Run
		});
		moduleBuilder = assemblyBuilder.DefineDynamicModule(s);
		System.Reflection.Module[] modules = moduleBuilder.Assembly.GetModules();
		// The new assembly holds only the module defined just above, so index 0 is that module.
		PrimaryModule = modules[0];
	}

	internal System.Type ResolveDelegateType(DelegateKey key, DelegateSignature signature)
	{
		// The key is computed once and stored on the DelegateKey, so later calls with the same key
		// skip rebuilding the string.
		if (key.SignatureKey == null)
		{
			key.SignatureKey = BuildSignatureKey(signature.ReturnType, signature.ParameterTypes);
		}
		// A missing Hashtable entry reads as null, which signals that no type has been emitted yet
		// for this signature.
		System.Type type = (System.Type)delegateTypes[key.SignatureKey];
		if (type != null)
		{
			return type;
		}
		// The key string also becomes the type name, and the cache keeps the same name from being
		// defined twice in the module.
		type = DefineDelegateType(key.SignatureKey, signature.ReturnType, signature.ParameterTypes);
		delegateTypes[key.SignatureKey] = type;
		return type;
	}

	/// <summary>
	/// Each call emits a new type, even for a method already wrapped, and returns an instance
	/// holding method and delegateType.
	/// </summary>
	internal object CreateBoundDelegate(System.Reflection.Emit.DynamicMethod method, System.Type delegateType)
	{
		System.Guid guid = System.Guid.NewGuid();
		string text = guid.ToString();
		System.Reflection.Emit.TypeBuilder typeBuilder = moduleBuilder.DefineType(text, System.Reflection.TypeAttributes.Public | System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.AutoClass, typeof(object));
		System.Type typeFromHandle = typeof(System.Reflection.Emit.DynamicMethod);
		System.Type typeFromHandle2 = typeof(System.Type);
		// Field names are taken from the GUID string: characters 0–3 and 4–7, for example "3f2a"
		// and "91bc" from "3f2a91bc-…".
		System.Reflection.Emit.FieldBuilder fieldBuilder = typeBuilder.DefineField(text.Substring(0, 4), typeFromHandle, System.Reflection.FieldAttributes.Private);
		System.Reflection.Emit.FieldBuilder fieldBuilder2 = typeBuilder.DefineField(text.Substring(4, 4), typeFromHandle2, System.Reflection.FieldAttributes.Private);
		System.Reflection.Emit.ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.HideBySig, System.Reflection.CallingConventions.Standard, new System.Type[2]
		{
			typeof(System.Reflection.Emit.DynamicMethod),
			typeof(System.Type)
		});
		// The emitted constructor must call object's parameterless base constructor before it
		// stores its two arguments into the fields.
		System.Reflection.ConstructorInfo constructor = typeof(object).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null);
		System.Reflection.Emit.ILGenerator iLGenerator = constructorBuilder.GetILGenerator();
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Call, constructor);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Stfld, fieldBuilder);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Stfld, fieldBuilder2);
		iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ret);
		// The generated method is named after the DynamicMethod, takes the target object and
		// returns Delegate.
		System.Reflection.Emit.ILGenerator iLGenerator2 = typeBuilder.DefineMethod(method.Name, System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.HideBySig, typeof(System.Delegate), new System.Type[1] { typeof(object) }).GetILGenerator();
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ldfld, fieldBuilder);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ldfld, fieldBuilder2);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
		// The (Type, object) overload binds the dynamic method's first parameter to the object
		// passed in, so the result is a closed delegate.
		System.Reflection.MethodInfo createDelegate = typeof(System.Reflection.Emit.DynamicMethod).GetMethod("CreateDelegate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[2]
		{
			typeof(System.Type),
			typeof(object)
		}, null);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Callvirt, createDelegate);
		iLGenerator2.Emit(System.Reflection.Emit.OpCodes.Ret);
		// Constructor arguments are given in the order declared above: the DynamicMethod first,
		// then the delegate type.
		return System.Activator.CreateInstance(typeBuilder.CreateTypeInfo(), method, delegateType);
	}

	private System.Type DefineDelegateType(string name, System.Type returnType, System.Type[] parameterTypes)
	{
		System.Reflection.Emit.TypeBuilder typeBuilder = moduleBuilder.DefineType(name, System.Reflection.TypeAttributes.Public | System.Reflection.TypeAttributes.Sealed | System.Reflection.TypeAttributes.AutoClass, typeof(System.MulticastDelegate));
		// A constructor taking (object, IntPtr) and an Invoke flagged Runtime give the standard
		// delegate shape, and the runtime supplies both bodies.
		typeBuilder.DefineConstructor(System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.HideBySig | System.Reflection.MethodAttributes.RTSpecialName, System.Reflection.CallingConventions.Standard, new System.Type[2]
		{
			typeof(object),
			typeof(System.IntPtr)
		}).SetImplementationFlags(System.Reflection.MethodImplAttributes.Runtime);
		typeBuilder.DefineMethod("Invoke", System.Reflection.MethodAttributes.Public | System.Reflection.MethodAttributes.Virtual | System.Reflection.MethodAttributes.HideBySig | System.Reflection.MethodAttributes.NewSlot, returnType, parameterTypes).SetImplementationFlags(System.Reflection.MethodImplAttributes.Runtime);
		return typeBuilder.CreateTypeInfo();
	}

	private static string BuildSignatureKey(System.Type returnType, System.Type[] parameterTypes)
	{
		if (parameterTypes.Length == 0)
		{
			if (!(returnType != null))
			{
				// A null return type with no parameters gives the key "@".
				return "@";
			}
			return returnType.FullName + "@";
		}
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		// As in the empty-parameter branch, a null returnType contributes nothing before the
		// separator.
		if (returnType != null)
		{
			stringBuilder.Append(returnType.FullName);
		}
		stringBuilder.Append("@");
		System.Type[] array = parameterTypes;
		for (int i = 0; i < array.Length; i = checked(i + 1))
		{
			System.Type type = array[i];
			stringBuilder.Append(type.FullName);
		}
		return stringBuilder.ToString();
	}
}
