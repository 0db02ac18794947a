/*
 * Declares three empty classes here, with no fields, properties or methods.
 */
namespace Calvirix.Hipaa.Data.H835
{
  public class C835
  {
  }

  public class ClaimPmtGroup
  {
  }

  public class ClaimPmt
  {
  }
}
