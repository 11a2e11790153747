using System;

namespace Alravex.eLiteMap.Carto
{
    internal static class ArgumentExtensions
    {
        /// <summary>
        /// Throws ArgumentNullException with the given message when the value is null.
        /// </summary>
        internal static void ShouldNotBeNull(this object owner, object value, string message)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), message);
            }
        }
    }
}
