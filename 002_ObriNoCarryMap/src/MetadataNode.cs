/*
 * Defines a named metadata node that packs an 8-bit category and a 24-bit payload into one
 * integer, and a subclass that adds type lists, an owner and two boolean bits of its own. The
 * subclass keeps those bits in a separate public Flags field, and its GetFlags and GetCategory
 * hide the base integer accessors, so which value a caller gets depends on the static type of the
 * reference it calls through.
 */
namespace ObriNo.CarryMap
{
    internal class TypeFlagsNode : MetadataNode
    {
        /// <summary>
        /// 标志位（第1位、第2位）
        /// </summary>
        public int Flags;

        public TypeBase[] ParameterTypes;

        public TypeBase[] GenericArguments;

        public TypeBase Owner;

        public bool GetFlags()
        {
            bool ret = (this.Flags & 1) == 1;
            return ret;
        }

        /// <summary>
        /// 二进制布尔选择
        /// </summary>
        public void SetMarked(bool value)
        {
            if (value)
            {
                this.Flags |= 1;
            }
            else
            {
                // -2 has every bit set except bit 0, so this clears only the bit that GetFlags
                // tests; for example, Flags 3 becomes 2.
                this.Flags &= -2;
            }
        }

        public bool GetCategory()
        {
            bool ret = (this.Flags & 2) == 2;
            return ret;
        }

        public void SetLocked(bool value)
        {
            if (value)
            {
                this.Flags |= 2;
            }
            else
            {
                // -3 clears only bit 1, the bit that GetCategory reads; for example, Flags 3
                // becomes 1.
                this.Flags &= -3;
            }
        }

        public TypeFlagsNode(string name)
            : base(name)
        {
        }
    }

    internal class MetadataNode
    {
        /// <summary>
        /// 仅由Name属性可访问
        /// </summary>
        private string name;

        public TypeBase LinkedType2;

        /// <summary>
        /// 高8位为分类，低24位为其余数据
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int flags;

        public int GetFlags()
        {
            int ret = this.flags;
            return ret;
        }

        public void SetFlags(int value)
        {
            this.flags = value;
        }

        /// <summary>
        /// 高8位的分类值
        /// </summary>
        public int GetCategory()
        {
            // >> on an int is arithmetic, so a set top bit gives a negative category: 0x05000010
            // gives category 5 and payload 0x10, while 0xFF000000 gives -1.
            int ret = this.GetFlags() >> 24;
            return ret;
        }

        public int GetPayloadBits()
        {
            int ret = this.GetFlags() & 0xffffff;
            return ret;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get
            {
                string ret = this.name;
                return ret;
            }

            set
            {
                this.name = value;
            }
        }

        public MetadataNode()
        {
            this.name = "";
        }

        public MetadataNode(string name)
        {
            this.name = name;
        }
    }
}
