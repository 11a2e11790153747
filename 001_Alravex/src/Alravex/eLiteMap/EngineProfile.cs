/*
 * Engine profiles: Desktop (the zero default), Mobile or Server.
 */
namespace Alravex.eLiteMap {
  public enum EngineProfile {
    Desktop, Mobile, Server
  }
}
