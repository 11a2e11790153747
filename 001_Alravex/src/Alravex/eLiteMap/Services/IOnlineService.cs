/*
 * Connection settings for an online service: HTTP credentials, certificates as raw bytes, custom
 * headers, and custom query values, each name taking an array of values.
 */
namespace Alravex.eLiteMap.Services {
  public interface IOnlineService {
    void SetHttpCredentials(string user, string password);

    void AddCertificate(byte[] cert);

    void SetCustomHeader(string name, string value);

    void SetCustomQueryValue(string name, string[] values);
  }
}
