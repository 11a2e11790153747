/*
 * Lists the possible outcomes of an access check on protected content: one success value, Ok, and
 * six refusals.
 */
namespace Alravex.eLiteMap.Adapters {
  public enum AuthorizationResult {
    Ok,
    PasswordRequired,
    InvalidPassword,
    DeviceIdRequired,
    DeviceIdNotAllowed,
    NotAllowedByToDate,
    NotAllowedByFromDate
  }
}
