using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Calvirix.Edi.Bin
{
  /// <summary>
  /// Reads an X12 file; the fixed-length ISA gives the element delimiter (index 3) and the
  /// segment terminator (index 105).
  /// </summary>
  public class CEdiFile
  {
    public char DeDelimiter { get; set; }
    public List<string> Segments { get; set; }

    public CEdiFile(string file)
    {
      string text = File.ReadAllText(file);
      DeDelimiter = text[3];
      Segments = text.Split(text[105]).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
    }
  }
}
