/*
 * Token error handler, given the service and the event arguments.
 */
namespace Alravex.eLiteMap.Services.AGS {
  public delegate void OnTokenErrorHandler(IAgsSecuredService service, OnTokenExpiredEventAgs args);
}
