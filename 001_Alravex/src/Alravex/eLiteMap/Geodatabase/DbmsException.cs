/*
 * Exception type that carries only a message string.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;

  public class DbmsException : Exception
  {
    public DbmsException(string message)
      : base(message)
    { }
  }
}
