using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Input checks of the text readers.
    /// </summary>
    internal static class Throws
    {
        public static void InputAssertion()
        {
            throw new FormatException("The text is not valid well-known text.");
        }
    }

    /// <summary>
    /// Geometries made from parsed parts.
    /// </summary>
    internal static class Formations
    {
        public static Geometry Geometry(GeometryType type, Point[] points, bool hasZs, bool hasMs)
        {
            return new Geometry(type, points, null, hasZs, hasMs);
        }
    }

    /// <summary>
    /// Reads the coordinate text of well-known text into nested lists, as JSON arrays would hold
    /// it: each parenthesis a list, each coordinate an array of its numbers.
    /// </summary>
    internal static class JsonSerial
    {
        /// <summary>
        /// Parses the text from its first '(' on.
        /// </summary>
        public static object Parse(string wkt, bool seq, bool m)
        {
            var position = wkt.IndexOf('(');
            var result = ReadList(wkt, ref position);
            SkipSpaces(wkt, ref position);
            if (position != wkt.Length)
                Throws.InputAssertion();
            return result;
        }

        /// <summary>
        /// Builds the geometry: point types take every coordinate, line and polygon types take
        /// each innermost list as a part. With <paramref name="z"/> the third number of a
        /// coordinate is its Z value; with <paramref name="m"/> the number after X, Y (and Z) is
        /// its M value.
        /// </summary>
        public static Geometry BuildGeometry(object json, GeometryType type, bool seq, bool m, bool z)
        {
            var parts = new List<List<double[]>>();
            CollectParts(json, parts);

            var coordinates = parts.SelectMany(p => p).ToList();
            var points = coordinates.Select(c => new Point(c[0], c[1])).ToArray();
            var partSizes = type == GeometryType.Point || type == GeometryType.Multipoint
                ? null
                : parts.Select(p => p.Count).ToArray();

            var geometry = new Geometry(type, points, partSizes, null, z, m);
            if (z)
                geometry.SetZs(coordinates.Select(c => c.Length > 2 ? c[2] : double.NaN).ToArray());
            var mIndex = z ? 3 : 2;
            if (m)
                geometry.SetMs(coordinates.Select(c => c.Length > mIndex ? c[mIndex] : double.NaN).ToArray());
            return geometry;
        }

        private static void CollectParts(object json, List<List<double[]>> parts)
        {
            var list = (List<object>)json;
            if (list.All(i => i is double[]))
            {
                parts.Add(list.Cast<double[]>().ToList());
                return;
            }

            foreach (var item in list)
            {
                if (item is double[] coordinate)
                    parts.Add(new List<double[]> { coordinate });
                else
                    CollectParts(item, parts);
            }
        }

        private static List<object> ReadList(string text, ref int position)
        {
            if (position < 0 || position >= text.Length || text[position] != '(')
                Throws.InputAssertion();
            position++;

            var items = new List<object>();
            while (true)
            {
                SkipSpaces(text, ref position);
                if (position >= text.Length)
                    Throws.InputAssertion();

                if (text[position] == '(')
                    items.Add(ReadList(text, ref position));
                else
                    items.Add(ReadCoordinate(text, ref position));

                SkipSpaces(text, ref position);
                if (position >= text.Length)
                    Throws.InputAssertion();

                if (text[position] == ',')
                {
                    position++;
                    continue;
                }

                if (text[position] != ')')
                    Throws.InputAssertion();
                position++;
                return items;
            }
        }

        private static double[] ReadCoordinate(string text, ref int position)
        {
            var end = position;
            while (end < text.Length && text[end] != ',' && text[end] != ')' && text[end] != '(')
                end++;

            var numbers = text.Substring(position, end - position)
                .Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => double.Parse(n, NumberStyles.Float, CultureInfo.InvariantCulture))
                .ToArray();
            if (numbers.Length < 2)
                Throws.InputAssertion();

            position = end;
            return numbers;
        }

        private static void SkipSpaces(string text, ref int position)
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }
    }
}
