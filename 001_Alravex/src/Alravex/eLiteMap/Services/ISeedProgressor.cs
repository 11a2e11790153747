/*
 * Seeding callbacks: Continue receives the level, the tile count and the total size and returns a
 * bool; Completed and Cancelled receive the final count and size.
 */
namespace Alravex.eLiteMap.Services {
  public interface ISeedProgressor {
    bool Continue(int currentLevel, long generatedTileCount, long totalGeneratedSize);


    void Completed(long generatedTileCount, long totalGeneratedSize);


    void Cancelled(long generatedTileCount, long totalGeneratedSize);
  }
}
