/*
 * Built-in marker shapes: 38 members implicitly numbered from Circle (0) to IsoscelesTriangle
 * (37); the values depend on declaration order, so inserting a member in the middle renumbers
 * every member after it.
 */
namespace Alravex.eLiteMap.Display {
  public enum SimpleMarkerStyle {
    Circle,
    Square,
    Cross,
    X,
    Diamond,
    Triangle,
    Hexagon,
    Star,
    ThinLine,
    ThinArrow,
    ThinCross,
    ThinX,
    Arrow,
    Trapezoid,
    LeftParallelogram,
    RightParallelogram,
    Shield,
    Pentagon,
    Octagon,
    Decagon,
    CornerSquare,
    RoundSquare,
    DiamondStar,
    Heart,
    ThickArrow,
    ThinHalfArc,
    ThinThirdArc,
    ThinQuarterArc,
    HalfCircle,
    ThirdCircle,
    QuaterCircle,
    QuaterSquare,
    HalfSquare,
    DiagonalHalfSquare,
    RightHalfTriangle,
    LeftHalfTriangle,
    Asterisk,
    IsoscelesTriangle
  }
}
