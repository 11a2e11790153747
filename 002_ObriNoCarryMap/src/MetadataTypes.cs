/*
 * Models type references as a tree of nodes: a base node with a name, an optional annotation and
 * type arguments; wrappers for array, pointer, by-reference and generic-instance forms that take
 * their name from an inner element; placeholders that carry a tag and an index; and references
 * that hold only an integer index. Subclasses report a fixed Kind code (0 for base and linked, 1
 * placeholder, 2 generic instance, 3 by-ref, 4 array, 5 pointer) and turn on their own Is*
 * property. A name is built by appending TextResolver.Decode text to the element's name. Array
 * suffixes, generic argument lists and the base display name are cached on first read. ParseRecord
 * is a plain holder of positions and links and has no behavior here.
 */
namespace ObriNo.CarryMap
{
    /// <summary>
    /// 类型：数组
    /// </summary>
    internal sealed class ArrayType : TypeWrapper
    {
        /// <summary>
        /// 维数
        /// </summary>
        private int rank;

        /// <summary>
        /// 类型名称后缀字符串
        /// </summary>
        private string suffix;

        /// <summary>
        /// Returns the rank passed to the constructor, not a bit set.
        /// </summary>
        public int GetFlags()
        {
            int ret = this.rank;
            return ret;
        }

        public override int Kind
        {
            get
            {
                int ret = 4;
                return ret;
            }
        }

        public override bool IsArray
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public ArrayType(TypeBase elementType, int rank)
            : base(elementType)
        {
            this.rank = rank;
        }

        public override string Name
        {
            get
            {
                // base.Name is the element's Name, or null when there is no element; string
                // concatenation treats null as empty, so the result is then just the suffix.
                string str = base.Name + this.GetSuffix();
                return str;
            }
        }

        private string GetSuffix()
        {
            // Built once and cached; rank is set only in the constructor, so the cached text stays
            // consistent with it.
            if (this.suffix == null)
            {
                System.Text.StringBuilder bld = new System.Text.StringBuilder();
                bld.Append(TextResolver.Decode("", 62258));
                // Writes one separator between each pair of dimensions, rank-1 in all: rank 3
                // gives the opening text, two separators and the closing text, while rank 1 or
                // less gives only the opening and closing text.
                for (int i = 0; i < this.rank; i++)
                {
                    bool flag = i < this.rank - 1;
                    if (flag)
                    {
                        bld.Append(TextResolver.Decode("", 60648));
                    }
                }

                bld.Append(TextResolver.Decode("", 59979));
                this.suffix = bld.ToString();
            }

            string str = this.suffix;
            return str;
        }
    }

    /// <summary>
    /// 类型：占位
    /// </summary>
    internal sealed class PlaceholderType : TypeBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object tag;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int index;

        /// <summary>
        /// Returns the object stored by SetTag, which is null until SetTag is called.
        /// </summary>
        public object GetFlags()
        {
            return this.tag;
        }

        public void SetTag(object value)
        {
            this.tag = value;
        }

        /// <summary>
        /// Returns the value stored by SetIndex, which is zero by default.
        /// </summary>
        public int GetCategory()
        {
            return this.index;
        }

        public void SetIndex(int value)
        {
            this.index = value;
        }

        public override int Kind
        {
            get
            {
                int ret = 1;
                return ret;
            }
        }

        public override bool IsPlaceholder
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public PlaceholderType(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// 类型：泛型实例
    /// </summary>
    internal sealed class GenericInstanceType : TypeWrapper
    {
        /// <summary>
        /// Cached argument text: null means it has not been built yet, and an empty string means
        /// there are no arguments.
        /// </summary>
        private string argumentSuffix;

        public TypeBase[] Arguments;

        public override int Kind
        {
            get
            {
                int ret = 2;
                return ret;
            }
        }

        public override bool IsGenericInstance
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public bool GetFlags()
        {
            // True only when Arguments holds at least one entry; a null array and an empty array
            // both count as no arguments.
            bool ret = this.Arguments != null && this.Arguments.Length != 0;
            return ret;
        }

        public GenericInstanceType(TypeBase elementType)
            : base(elementType)
        {
        }

        public override string Name
        {
            get
            {
                string str = base.Name + this.GetArgumentSuffix();
                return str;
            }
        }

        /// <summary>
        /// 构造型的类型名称字符串
        /// </summary>
        private string GetArgumentSuffix()
        {
            if (this.argumentSuffix == null)
            {
                // Checking GetFlags first keeps a null array away from FormatTypeList. The result
                // is cached, so replacing Arguments after the first Name read does not change
                // Name.
                this.argumentSuffix = this.GetFlags() ? this.FormatTypeList(this.Arguments) : "";
            }

            string str = this.argumentSuffix;
            return str;
        }
    }

    /// <summary>
    /// 类型：指针
    /// </summary>
    internal sealed class PointerType : TypeWrapper
    {
        public override int Kind
        {
            get
            {
                int ret = 5;
                return ret;
            }
        }

        public override bool IsPointer
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public PointerType(TypeBase type)
            : base(type)
        {
        }

        public override string Name
        {
            get
            {
                // Appends a fixed marker to the element's name on every read; nothing is cached.
                string str = base.Name + TextResolver.Decode("", 62489);
                return str;
            }
        }
    }

    /// <summary>
    /// 类型：ref
    /// </summary>
    internal sealed class ByRefType : TypeWrapper
    {
        public ByRefType(TypeBase type)
            : base(type)
        {
        }

        public override int Kind
        {
            get
            {
                int ret = 3;
                return ret;
            }
        }

        public override bool IsByRef
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public override string Name
        {
            get
            {
                // Same pattern as the pointer name, with a different marker, and also not cached.
                string str = base.Name + TextResolver.Decode("", 58404);
                return str;
            }
        }
    }

    internal abstract class TypeWrapper : TypeBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypeBase element;

        /// <summary>
        /// Returns the wrapped element, which is null if the constructor or SetElement received
        /// null.
        /// </summary>
        public TypeBase GetFlags()
        {
            return this.element;
        }

        public void SetElement(TypeBase value)
        {
            this.element = value;
        }

        public override string Name
        {
            get
            {
                string str;
                // A wrapper's name is its element's full Name, so nested wrappers chain: an array
                // of pointers to X yields X's name, then the pointer marker, then the array
                // suffix.
                if (this.GetFlags() != null)
                {
                    str = this.GetFlags().Name;
                }
                else
                {
                    str = null;
                }

                string ret = str;
                return ret;
            }
        }

        public override bool IsWrapper
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }

        public override string DisplayName
        {
            get
            {
                string str;
                // Unlike TypeBase.DisplayName, this is recomputed on every read and uses the
                // virtual Name, so wrapper suffixes and the element's annotation both appear in
                // it.
                if (this.Annotation == null)
                {
                    str = this.Name;
                }
                else
                {
                    str = this.Name + TextResolver.Decode("", 57689) + this.Annotation.GetText();
                }

                string ret = str;
                return ret;
            }
        }

        public override TypeAnnotation Annotation
        {
            get
            {
                TypeAnnotation str;
                // A wrapper stores no annotation of its own: reads go to the element, and give
                // null when there is no element.
                if (this.GetFlags() != null)
                {
                    str = this.GetFlags().Annotation;
                }
                else
                {
                    str = null;
                }

                TypeAnnotation ret = str;
                return ret;
            }

            set
            {
                // Writes also go to the element, so every wrapper that shares the element sees the
                // change; this requires a non-null element.
                this.GetFlags().Annotation = value;
            }
        }

        internal TypeWrapper(TypeBase type)
        {
            this.SetElement(type);
        }
    }

    /// <summary>
    /// 按索引引用的类型
    /// </summary>
    internal sealed class LinkedType : TypeBase
    {
        /// <summary>
        /// 引用索引
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int linkedIndex;

        /// <summary>
        /// 获取引用索引
        /// </summary>
        public int GetFlags()
        {
            return this.linkedIndex;
        }

        /// <summary>
        /// 设置引用索引
        /// </summary>
        public void SetFlags(int value)
        {
            this.linkedIndex = value;
        }

        public LinkedType(int linkedIndex)
        {
            this.SetFlags(linkedIndex);
        }

        /// <summary>
        /// Kind is not overridden, so a linked reference reports 0 just like a plain base type;
        /// IsLinkedReference is how the two are told apart.
        /// </summary>
        public override bool IsLinkedReference
        {
            get
            {
                bool ret = true;
                return ret;
            }
        }
    }

    /// <summary>
    /// 类型基类
    /// </summary>
    internal class TypeBase : MetadataNode
    {
        private TypeAnnotation annotation;

        /// <summary>
        /// 显示名称缓存
        /// </summary>
        private string displayName;

        public TypeBase[] TypeArguments;

        /// <summary>
        /// 类型种类
        /// </summary>
        public virtual int Kind
        {
            get
            {
                int ret = 0;
                return ret;
            }
        }

        /// <summary>
        /// True only when TypeArguments holds at least one entry.
        /// </summary>
        public bool GetFlags()
        {
            bool ret = this.TypeArguments != null && this.TypeArguments.Length != 0;
            return ret;
        }

        /// <summary>
        /// 是否为包装类型
        /// </summary>
        public virtual bool IsWrapper
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        /// <summary>
        /// 是否是数组 
        /// </summary>
        public virtual bool IsArray
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        /// <summary>
        /// 是否为泛型实例
        /// </summary>
        public virtual bool IsGenericInstance
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        /// <summary>
        /// 是否为指针
        /// </summary>
        public virtual bool IsPointer
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        public virtual bool IsPlaceholder
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        public virtual bool IsByRef
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        public virtual bool IsLinkedReference
        {
            get
            {
                bool ret = false;
                return ret;
            }
        }

        public virtual TypeAnnotation Annotation
        {
            get
            {
                TypeAnnotation ret = this.annotation;
                return ret;
            }

            set
            {
                this.annotation = value;
            }
        }

        /// <summary>
        /// 类型名称字符串
        /// </summary>
        public override string Name
        {
            get
            {
                string ret = base.Name;
                return ret;
            }
        }

        /// <summary>
        /// 显示名称，带附注时追加附注文本
        /// </summary>
        public virtual string DisplayName
        {
            get
            {
                // Computed on first read and then kept. Here base.Name is the stored node name
                // rather than an overridden Name, and later changes to the name or to Annotation
                // are not reflected.
                if (this.displayName == null)
                {
                    this.displayName = this.Annotation == null ? base.Name : base.Name + TextResolver.Decode("", 59079) + this.Annotation.GetText();
                }

                string str = this.displayName;
                return str;
            }
        }

        public TypeBase()
        {
        }

        public TypeBase(string name)
            : base(name)
        {
        }

        /// <summary>
        /// types must not be null. The same opening token starts both the whole list and each item,
        /// and the same closing token ends each item and the list, with a separator before every
        /// item after the first: for two items the output is open, open A close, separator, open B
        /// close, close. A null item leaves an empty open-close pair.
        /// </summary>
        protected string FormatTypeList(TypeBase[] types)
        {
            System.Text.StringBuilder bld = new System.Text.StringBuilder();
            bld.Append(TextResolver.Decode("", 62904));
            for (int num = 0; num < types.Length; num++)
            {
                TypeBase item = types[num];
                bool flag = num > 0;
                if (flag)
                {
                    bld.Append(TextResolver.Decode("", 63451));
                }

                bld.Append(TextResolver.Decode("", 62904));
                if (item != null)
                {
                    bld.Append(item.DisplayName);
                }

                bld.Append(TextResolver.Decode("", 59316));
            }

            bld.Append(TextResolver.Decode("", 59316));
            string result = bld.ToString();
            return result;
        }
    }

    /// <summary>
    /// 类型附注
    /// </summary>
    internal sealed class TypeAnnotation
    {
        /// <summary>
        /// Set only by the constructor, so an annotation's text never changes afterwards.
        /// </summary>
        private string text;

        public string GetText()
        {
            string str = this.text;
            return str;
        }

        public TypeAnnotation(string name)
        {
            this.text = name;
        }
    }

    internal sealed class ParseRecord
    {
        public int Position;

        public int Length;

        public int Depth;

        public int Start;

        public int End;

        public TypeBase Owner;

        public int Rank;

        /// <summary>
        /// 纯构造函数
        /// </summary>
        public ParseRecord()
        {
        }
    }
}
