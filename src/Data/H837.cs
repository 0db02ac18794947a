/*
 * Declares five empty classes here, with no fields, properties or methods.
 */
namespace Calvirix.Hipaa.Data.H837
{
  public class C837
  {
  }

  public class BillingProvider
  {
  }

  public class Subscriber
  {
  }

  public class Patient
  {
  }

  public class Claim
  {
  }
}
