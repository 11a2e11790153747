/*
 * A service that takes a token with its expiration date and reports token problems through
 * OnTokenError.
 */
namespace Alravex.eLiteMap.Services.AGS {
  public interface IAgsSecuredService {
    event OnTokenErrorHandler OnTokenError;

    void SetToken(string token, System.DateTime expirationDate);
  }
}
