/*
 * Callbacks during CMF work, for each dataset, for indexing, for writing and for rows; each
 * returns a bool.
 */
namespace Alravex.eLiteMap.Storage.CMF {
  public interface IProgressor {
    bool OnDataset(string name, long count, long total);
    bool OnIndexing();
    bool OnWriting();
    bool OnRow(long count);
  }
}
