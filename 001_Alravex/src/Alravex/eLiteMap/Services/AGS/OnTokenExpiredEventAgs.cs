namespace Alravex.eLiteMap.Services.AGS {
  /// <summary>
  /// Tells the handler why the secured service's token was refused.
  /// </summary>
  public class OnTokenExpiredEventAgs : System.EventArgs {
    public OnTokenExpiredEventAgs(TokenError error) {
      Error = error;
    }

    public TokenError Error { get; }
  }
}
