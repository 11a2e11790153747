/*
 * glTF primitive modes, numbered 0 to 6 in declaration order, from Points to TriangleFans.
 */
namespace Alravex.eLiteMap.Storage.glTF {
  public enum PrimitiveMode {
    Points = 0,
    Lines,
    LineLoops,
    LineStrips,
    Triangles,
    TriangleStrips,
    TriangleFans
  }
}
