/*
 * Holds one enrolled member's names. The 834 scan sets only these and leaves both links null.
 */
using Calvirix.Hipaa.Data.H834;

namespace Calvirix.Hipaa.ViewerSub
{
  internal class Member834
  {
    public C834 Parent834 { get; set; } = null;
    public Member Member { get; set; } = null;
    public string Last { get; set; }
    public string First { get; set; }
  }
}
