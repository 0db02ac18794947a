/*
 * Declares empty classes in this namespace; neither has fields nor behavior.
 */
namespace Calvirix.Hipaa.Data.H834
{
  public class C834
  {
  }

  public class Member
  {
  }
}
