/*
 * Converts a row's field names and values between native flat arrays and a dictionary.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using Alravex.eLiteMap.Engine;

    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TriggerRowOperation
        : TriggerOperation
    {
        public IDictionary<string, object> Row { get; set; }

        internal static TriggerRowOperation FromNative(IntPtr handle)
        {
            var context = new
            {
                Args = handle.To<object[]>()
            };

            var op = new TriggerRowOperation();

            // Args alternates name and value; five elements give two pairs, with the fifth
            // ignored, and a repeated name makes ToDictionary throw.
            op.Row = Enumerable.Range(0, context.Args.Length / 2).ToDictionary(x => context.Args[x * 2].ToString(), x => context.Args[x * 2 + 1]);

            return op;
        }

        internal IntPtr ToNative()
        {
            var callback = base.CreateNativeHandles();
            // The layout is callback, context, Cancel, name0, value0 and so on, so two row entries
            // need seven slots.
            var values = new object[this.Row.Count * 2 + 3];
            var i = 3;

            values[0] = (ulong)callback.Item1.ToInt64();
            values[1] = (ulong)callback.Item2.ToInt64();
            values[2] = this.Cancel;

            foreach (var pair in this.Row)
            {
                values[i++] = pair.Key;
                values[i++] = pair.Value;
            }

            return values.ToHandle();
        }
    }
}
