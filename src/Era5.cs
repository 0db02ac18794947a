/*
 * Holds one remittance entry's account number and names, with links to its 835 data, payment group
 * and payment that default to null.
 */
using Calvirix.Hipaa.Data.H835;

namespace Calvirix.Hipaa.ViewerSub
{
  internal class Era5
  {
    public string AccNumber { get; set; }
    public string Last { get; set; }
    public string First { get; set; }
    public C835 Parent835 { get; set; } = null;
    public ClaimPmtGroup PmtGrop { get; set; } = null;
    public ClaimPmt Payment { get; set; } = null;
  }
}
