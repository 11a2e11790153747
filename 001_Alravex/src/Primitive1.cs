using Alravex.eLiteMap.Geometry;

/// <summary>
/// The triangle of a glTF building mesh: Triangle under the name BuildingBuilder uses.
/// </summary>
class Primitive1 : Triangle {
    public Primitive1(Point3 a, Point3 b, Point3 c) : base(a, b, c) { }
}
