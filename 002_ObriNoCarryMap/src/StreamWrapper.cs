/*
 * Rejects a null stream with an InvalidOperationException, otherwise returns what
 * StreamHelper.Wrap makes of it.
 */
using System;
using System.IO;

namespace ObriNo.CarryMap
{
    internal sealed class StreamWrapper
    {
        internal static Stream WrapStream(Stream stream)
        {
			if (stream == null)
			{
				throw new InvalidOperationException(TextResolver.Decode("", 58957));
			}
			Stream wrapped = StreamHelper.Wrap(stream);
			return wrapped;
        }
    }
}
