/*
 * Oracle foreign-key factory that adds nothing to the base behavior and only passes its owning
 * factory on.
 */
namespace Zalvalin.Dbms
{
  using System.Xml.Serialization;
  using System.Data.Common;
  using Basics;

  public class OracleForeignKeyFactory : ForeignKeyFactory
  {
    public OracleForeignKeyFactory( DatabaseFactory factory ) : base( factory ) {}

  }
}
