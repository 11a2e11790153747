/*
 * Type ids 1000 to 1017 for streams and value formats; the values are explicit, so ID_LZMAStream
 * (1015) and the later entries keep their numbers though they are listed after the format ids, and
 * each number is used once.
 */
namespace Alravex.eLiteMap.IO {
  public enum TypeIDs {
    ID_Stream = 1000,
    ID_MemoryStream = 1001,
    ID_FileStream = 1002,
    ID_ZipStream = 1003,
    ID_LZ4Stream = 1004,
    ID_CryptoStream = 1005,
    ID_StreamSerialize = 1006,
    ID_ValueFormat = 1007,
    ID_NumericFormat = 1008,
    ID_AngleFormat = 1009,
    ID_CurrencyFormat = 1010,
    ID_FractionFormat = 1011,
    ID_PercentageFormat = 1012,
    ID_ScientificFormat = 1013,
    ID_RateFormat = 1014,
    ID_LZMAStream = 1015,
    ID_TempStream = 1016,
    ID_DateTimeFormat = 1017,
  }
}
