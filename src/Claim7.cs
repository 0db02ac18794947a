/*
 * Holds one claim's account number and patient names, with optional links into the parsed 837 data
 * that stay null until assigned.
 */
using Calvirix.Hipaa.Data.H837;

namespace Calvirix.Hipaa.ViewerSub
{
  internal class Claim7
  {
    public string AccNumber { get; set; }
    public string First { get; set; } = null;
    public string Last { get; set; } = null;
    public C837 Parent837 { get; set; } = null;
    public BillingProvider BP { get; set; } = null;
    public Subscriber Sub { get; set; } = null;
    public Patient Pat { get; set; } = null;
    public Claim Clm { get; set; } = null;
  }
}
