/*
 * Carries a delete trigger's query filter between native code and managed triggers.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using Alravex.eLiteMap.Engine;

    public class TriggerDeleteOperation
        : TriggerOperation
    {
        public QueryFilter Filter { get; set; }

        internal static TriggerDeleteOperation FromNative(System.IntPtr handle)
        {
            var op = new TriggerDeleteOperation();

            op.Filter = HandleExtensions.ToObject<QueryFilter>(handle);

            return op;
        }

        /// <summary>
        /// Packs the callback pointer, context pointer, Cancel and Filter into an object array; the
        /// pointers come from CreateNativeHandles and are zero when there is no OnComplete or
        /// Cancel is set.
        /// </summary>
        internal System.IntPtr ToNative()
        {
            var callback = base.CreateNativeHandles();
            var values = new object[5];

            values[0] = (ulong)callback.Item1.ToInt64();
            values[1] = (ulong)callback.Item2.ToInt64();
            values[2] = this.Cancel;
            values[3] = this.Filter;

            return values.ToHandle();
        }
    }
}
