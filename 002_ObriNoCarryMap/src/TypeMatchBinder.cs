/*
 * A reflection binder that picks members by exact type equality instead of the conversions a
 * default binder would allow. Fields and methods are chosen from runtime argument values, and a
 * null value is accepted only where the target type can hold null; SelectMethod and SelectProperty
 * compare declared parameter types with a given type list. The constructor state steers method
 * selection: when generic arguments are set, only generic method definitions of matching arity are
 * considered, and SelectMethod constructs them before comparing, while a non-null return type
 * filters SelectMethod results by exact return type. Each selection method returns the first
 * candidate, in the given order, that fits.
 */
namespace ObriNo.CarryMap
{
    internal sealed class TypeMatchBinder : System.Reflection.Binder
    {
        /// <summary>
        /// 返回类型
        /// </summary>
        private System.Type returnType;

        /// <summary>
        /// 泛型方法类型
        /// </summary>
        private System.Type[] genericArguments;

        /// <summary>
        /// 是否含有泛型参数
        /// </summary>
        private bool hasGenericArguments;

        public TypeMatchBinder()
        {
        }

        /// <summary>
        /// 类型
        /// </summary>
        public TypeMatchBinder(System.Type type)
        {
            this.returnType = type;
        }

        /// <summary>
        /// 类型和泛型方法类型
        /// </summary>
        public TypeMatchBinder(System.Type type, System.Type[] collection)
        {
            this.returnType = type;
            this.genericArguments = collection;
            // Only this constructor can turn on generic matching; the others leave
            // hasGenericArguments false, so they consider non-generic methods only. An empty array
            // counts as no generic arguments.
            this.hasGenericArguments = collection != null && collection.Length != 0;
        }

        /// <summary>
        /// 返回类型与 value 的类型相同的字段，没有则返回 null。
        /// </summary>
        public override System.Reflection.FieldInfo BindToField(System.Reflection.BindingFlags bindingAttr, System.Reflection.FieldInfo[] match, object value, System.Globalization.CultureInfo cultureInfo)
        {
            System.Reflection.FieldInfo[] fields = match;

            int index = 0;
            while (index < fields.Length)
            {
                System.Reflection.FieldInfo field = fields[index];
                // Only an exact runtime type matches: a string value does not match an object
                // field, and a boxed int does not match a long field.
                bool flag = value == null
                    ? TypeMatchBinder.CanHoldNull(field.FieldType)
                    : field.FieldType.Equals(value.GetType());
                if (flag)
                {
                    return field;
                }

                index++;
            }

            return null;
        }

        /// <summary>
        /// 当在派生类中被重写时，选择在指定绑定约束集上的可用方法的一个匹配项。
        /// </summary>
        public override System.Reflection.MethodBase BindToMethod(System.Reflection.BindingFlags bindingAttr, System.Reflection.MethodBase[] match, ref object[] value, System.Reflection.ParameterModifier[] modifiers, System.Globalization.CultureInfo cultureInfo, string[] names, out object state)
        {
            // 获取方法集合
            System.Reflection.MethodBase[] methods = match;
            // Generic definitions are kept or skipped by the same flag that SelectMethod uses, but
            // here they are not constructed with genericArguments, so their parameters are
            // compared as declared.
            for (int i = 0; i < methods.Length; i++)
            {
                // 获取方法
                System.Reflection.MethodBase method = methods[i];

                // 检查方法是否为泛型
                if (this.hasGenericArguments != method.IsGenericMethodDefinition)
                {
                    continue;
                }

                // 获取方法参数
                System.Reflection.ParameterInfo[] parameters = method.GetParameters();

                bool flag = this.MatchesArguments(parameters, value);
                if (flag)
                {
                    // No per-call state is produced, which is why ReorderArgumentArray has nothing
                    // to undo.
                    state = null;
                    return method;
                }
            }

            state = null;
            return null;
        }

        /// <summary>
        /// 当在派生类中重写时，将指定的值转换为指定的类型。
        /// </summary>
        public override object ChangeType(object value, System.Type type, System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                // Only InvalidCastException is turned into null; format and overflow errors from
                // Convert.ChangeType still reach the caller, for example converting "abc" to int
                // throws FormatException.
                object obj = System.Convert.ChangeType(value, type);
                return obj;
            }
            catch (System.InvalidCastException)
            {
                return null;
            }
        }

        /// <summary>
        /// 用方法器调用 param 参数数组对成员对象重新排序，用 names 参数包含的名称传递形参。 此实现不执行任何操作并返回。 
        /// </summary>
        public override void ReorderArgumentArray(ref object[] value, object obj)
        {
        }

        /// <summary>
        /// 当在派生类中重写时，从给定的可用匹配项中选择一个匹配的方法。
        /// </summary>
        public override System.Reflection.MethodBase SelectMethod(System.Reflection.BindingFlags bindingAttr, System.Reflection.MethodBase[] match, System.Type[] types, System.Reflection.ParameterModifier[] modifiers)
        {
            // 声明一个方法基类
            System.Reflection.MethodBase method = null;
            // Candidates are tried in array order, and the first one that passes every check wins;
            // later matches that fit equally well are ignored.
            for (int mv = 0; mv < match.Length; mv++)
            {
                System.Reflection.MethodBase mi = match[mv];

                // 检查是否为泛型
                bool flag = this.hasGenericArguments != mi.IsGenericMethodDefinition;
                if (flag)
                {
                    continue;
                }

                bool flag2 = this.hasGenericArguments;
                if (flag2)
                {
                    // 检查泛型参数个数是否相等
                    System.Type[] types2 = mi.GetGenericArguments();
                    // Checking arity before construction means MakeGenericMethod is never called
                    // with the wrong number of arguments.
                    bool flag3 = types2.Length != this.genericArguments.Length;
                    if (flag3)
                    {
                        continue;
                    }
                }

                // 检查是否为方法信息类型
                bool flag4 = mi is System.Reflection.MethodInfo;
                // Constructors are not MethodInfo, so they skip both generic construction and the
                // return-type check and go straight to the parameter comparison.
                if (flag4)
                {
                    System.Reflection.MethodInfo info = (System.Reflection.MethodInfo)mi;
                    if (this.hasGenericArguments)
                    {
                        try
                        {
                            // MakeGenericMethod throws when the arguments break the method's
                            // constraints, and such candidates are skipped. mi is replaced so that
                            // the parameter check below sees the constructed signature: with
                            // genericArguments {int}, a T parameter is compared as int.
                            mi = info = info.MakeGenericMethod(this.genericArguments);
                        }
                        catch (System.Exception)
                        {
                            continue;
                        }
                    }

                    // 检查返回类型是否相等
                    bool hasReturnType = this.returnType != null;
                    // When returnType is null, return types are not checked at all.
                    if (hasReturnType)
                    {
                        bool a2 = !info.ReturnType.Equals(this.returnType);
                        if (a2)
                        {
                            continue;
                        }
                    }
                }

                // 获取参数集合
                System.Reflection.ParameterInfo[] parameters = mi.GetParameters();
                // Declared types must equal the requested types exactly, in the same order and the
                // same count.
                bool flag5 = !TypeMatchBinder.MatchesParameterTypes(parameters, types);
                if (flag5)
                {
                    continue;
                }

                method = mi;
                break;
            }

            return method;
        }

        /// <summary>
        /// 当在派生类中被重写时，选择与指定约束匹配的属性。 当有多个属性符合条件时使用 types 和 modifiers。 
        /// </summary>
        public override System.Reflection.PropertyInfo SelectProperty(System.Reflection.BindingFlags bindingAttr, System.Reflection.PropertyInfo[] match, System.Type returnType, System.Type[] indexes, System.Reflection.ParameterModifier[] modifiers)
        {
            // 声明一个属性信息集合
            System.Reflection.PropertyInfo[] props = match;
            for (int r = 0; r < props.Length; r++)
            {
                // 声明一个属性信息
                System.Reflection.PropertyInfo property = props[r];
                // The comparison calls Equals on the property type, so a null returnType matches
                // no property and the method returns null.
                bool flag = !property.PropertyType.Equals(returnType);
                if (flag)
                {
                    continue;
                }

                // The lengths are compared first, so an ordinary property with no index parameters
                // matches only when indexes is an empty array.
                bool flag2 = !TypeMatchBinder.MatchesParameterTypes(property.GetIndexParameters(), indexes);
                if (flag2)
                {
                    continue;
                }

                return property;
            }

            return null;
        }

        /// <summary>
        /// 匹配类型
        /// </summary>
        private bool MatchesArguments(System.Reflection.ParameterInfo[] parameters, object[] types)
        {
            // A count mismatch rejects the method at once, so optional parameters still require an
            // argument in every position.
            bool flag = parameters.Length != types.Length;
            if (flag)
            {
                return false;
            }

            int i = 0;
            while (i < parameters.Length)
            {
                // A null argument needs a parameter that can hold null; otherwise the argument's
                // runtime type must equal the parameter type. For example, an int argument fits an
                // int parameter but not a long or object parameter.
                bool flag2 = types[i] == null
                    ? !TypeMatchBinder.CanHoldNull(parameters[i].ParameterType)
                    : !parameters[i].ParameterType.Equals(types[i].GetType());
                if (flag2)
                {
                    return false;
                }

                i++;
            }

            return true;
        }

        /// <summary>
        /// A null value or argument fits a reference type or a Nullable.
        /// </summary>
        private static bool CanHoldNull(System.Type type)
        {
            // For example, string and int? pass, while int and DateTime do not.
            return !type.IsValueType || System.Nullable.GetUnderlyingType(type) != null;
        }

        /// <summary>
        /// 匹配类型
        /// </summary>
        private static bool MatchesParameterTypes(System.Reflection.ParameterInfo[] parameters, System.Type[] types)
        {
            bool flag = parameters.Length != types.Length;
            if (flag)
            {
                return false;
            }

            int i = 0;
            while (i < parameters.Length)
            {
                // There is no assignability or by-ref handling: a ref int parameter has type
                // Int32&, so it matches only when types holds that same by-ref type.
                bool flag2 = !parameters[i].ParameterType.Equals(types[i]);
                if (flag2)
                {
                    return false;
                }

                i++;
            }

            return true;
        }
    }
}
