/*
 * Prints each member read from the file named by the first argument, as "Last, First".
 */
using System;

namespace Calvirix.Hipaa.ViewerSub
{
  internal static class Program
  {
    private static void Main(string[] args)
    {
      foreach (Member834 m in new CEdiFile834(args[0]).Members)
        Console.WriteLine(m.Last + ", " + m.First);
    }
  }
}
