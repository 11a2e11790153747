/*
 * Holds an optional time range; either bound may stay null.
 */
using System;

namespace Alravex.eLiteMap.Carto
{
    public class TimeExtent
    {
        public DateTime? From;
        public DateTime? To;

        internal static TimeExtent Create() => new TimeExtent();
    }
}
