/*
 * A triangle of three 3D points with a unit normal and an XY winding test used to reorder its
 * vertices.
 */
using System;
using Alravex.eLiteMap.Geometry;

class Triangle {
    public readonly Point3 A, B, C;
    public Triangle(Point3 a, Point3 b, Point3 c) => (A, B, C) = (a, b, c);
    public Vector3 Normal {
        get {
            var AB = new Vector3((B - A));
            var BC = new Vector3((C - B));
            var cross = AB.Cross(BC);
            return cross.Normalize();
        }
    }
    /// <summary>
    /// The XY cross product must exceed 0.5, e.g. A(0,0), B(1,0), C(0,1) gives 1 and counts as
    /// clockwise.
    /// </summary>
    public bool IsClockwise => ((B.X - A.X) * (C.Y - A.Y) - (C.X - A.X) * (B.Y - A.Y)) > 0.5;

    public Triangle MakeClockwise() => this.IsClockwise ? this : this.Flip();

    public Triangle Flip() => new Triangle(this.A, this.C, this.B);
}
