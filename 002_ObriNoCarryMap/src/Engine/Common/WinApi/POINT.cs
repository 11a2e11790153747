/*
 * Serializable pair of integer coordinates, X and Y, each exposed as a plain read-write property
 * over a private field.
 */
using System;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Engine.Common.WinApi
{
    [Serializable]
    [NotObfuscated]
    public struct POINT
    {
        private int _x;
        private int _y;

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
    }
}
