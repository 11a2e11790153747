using System;
using System.Reflection;

namespace ObriNo.CarryMap
{
	internal sealed class TypeResolver
	{
		static TypeResolver()
		{
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(TypeResolver.OnAssemblyResolve);
			TypeResolver.module = typeof(TypeResolver).Assembly.ManifestModule;
			TypeResolver.moduleHandle = TypeResolver.module.ModuleHandle;
		}

		internal static Type ResolveType(TypeBase typeNode, MethodEntry context = null)
		{
			Type result = null;
			bool flag = typeNode.Kind == 0;
			if (flag)
			{
				int key = ((MetadataNode)typeNode).GetFlags();
				bool flag2 = key == 0;
				if (flag2)
				{
					result = TypeResolver.ResolveNamedType(typeNode);
				}
				else
				{
					RuntimeTypeHandle handle = TypeResolver.moduleHandle.ResolveTypeHandle(key);
					result = Type.GetTypeFromHandle(handle);
				}
			}
			else if (typeNode.IsGenericInstance)
			{
				GenericInstanceType genericType = (GenericInstanceType)typeNode;
				Type definition = TypeResolver.ResolveType(((TypeWrapper)genericType).GetFlags(), context);
				result = definition.MakeGenericType(TypeResolver.ResolveTypes(genericType.Arguments, context));
			}
			else if (typeNode.IsPlaceholder)
			{
				bool flag3 = context == null || context.Method == null;
				if (flag3)
				{
					throw new InvalidOperationException(string.Format(TextResolver.Decode("Ƈ姖夘病涚㟜⸞强\u3077峧潩旫䄭㲯Ɱ关桵㠷弹㸻好慿㐁⨃㸅ᰇ汉㰋", 58067), typeNode.DisplayName));
				}
				PlaceholderType placeholder = (PlaceholderType)typeNode;
				bool flag4 = placeholder.GetFlags() is TypeBase;
				if (flag4)
				{
					Type[] arguments = context.Method.DeclaringType.GetGenericArguments();
					result = arguments[placeholder.GetCategory()];
				}
				else
				{
					bool flag5 = placeholder.GetFlags() is TypeFlagsNode;
					if (flag5)
					{
						Type[] arguments = context.Method.GetGenericArguments();
						result = arguments[placeholder.GetCategory()];
					}
				}
			}
			else if (typeNode.IsArray)
			{
				ArrayType arrayType = (ArrayType)typeNode;
				result = TypeResolver.ResolveType(((TypeWrapper)arrayType).GetFlags(), context);
				bool flag6 = arrayType.GetFlags() > 1;
				if (flag6)
				{
					result = result.MakeArrayType(arrayType.GetFlags());
				}
				else
				{
					result = result.MakeArrayType();
				}
			}
			else if (typeNode.IsPointer)
			{
				PointerType pointerType = (PointerType)typeNode;
				result = TypeResolver.ResolveType(pointerType.GetFlags(), context).MakePointerType();
			}
			else if (typeNode.IsByRef)
			{
				ByRefType byRefType = (ByRefType)typeNode;
				result = TypeResolver.ResolveType(byRefType.GetFlags(), context).MakeByRefType();
			}
			return result;
		}

		internal static Type ResolveNamedType(TypeBase typeNode)
		{
			Type result = Type.GetType(typeNode.DisplayName);
			bool flag = result == null;
			if (flag)
			{
				result = Type.GetType(typeNode.Name);
				bool flag2 = result == null && typeNode.Name != TextResolver.Decode("", 59088);
				if (flag2)
				{
					throw new InvalidOperationException(string.Format(TextResolver.Decode("", 61723), typeNode.DisplayName));
				}
			}
			return result;
		}

		internal static Type[] ResolveTypes(TypeBase[] typeNodes, MethodEntry context = null)
		{
			Type[] array = new Type[typeNodes.Length];
			for (int i = 0; i < typeNodes.Length; i++)
			{
				array[i] = TypeResolver.ResolveType(typeNodes[i], context);
			}
			return array;
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = typeof(DelegateSignature).Assembly;
			bool flag = args.Name == assembly.FullName;
			Assembly result;
			if (flag)
			{
				result = assembly;
			}
			else
			{
				result = null;
			}
			return result;
		}

		private static Module module;

		private static ModuleHandle moduleHandle;
	}
}
