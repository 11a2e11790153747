/*
 * Custom is 0; A6 to A0 follow, each as portrait then landscape, so A4_Landscape is 6.
 */
namespace Alravex.eLiteMap.Carto {
  public enum PageFormat {
    Custom,
    A6_Portrait,
    A6_Landscape,
    A5_Portrait,
    A5_Landscape,
    A4_Portrait,
    A4_Landscape,
    A3_Portrait,
    A3_Landscape,
    A2_Portrait,
    A2_Landscape,
    A1_Portrait,
    A1_Landscape,
    A0_Portrait,
    A0_Landscape,
  }
}
