/*
 * Splits each parsed segment into its leading ID, then scans those IDs for every INS followed by
 * an NM1 and records that member's names. SegmentIDs must be filled before GetAllMembers runs,
 * because the scan reads IDs and raw segments at the same index.
 */
using Calvirix.Edi.Bin;
using System.Collections.Generic;

namespace Calvirix.Hipaa.ViewerSub
{
  public class CEdiFile834 : CEdiFile
  {
    public List<string> SegmentIDs { get; set; }
    internal List<Member834> Members { get; set; }

    public CEdiFile834(string file) : base(file)
    {
      SegmentIDs = new List<string>();
      for (int i = 0; i < Segments.Count; i++)
      {
        // Every segment needs a DeDelimiter: without one, IndexOf gives -1 and Substring throws.
        SegmentIDs.Add(Segments[i].Substring(0, Segments[i].IndexOf(DeDelimiter)));
      }
      GetAllMembers();
    }

    private void GetAllMembers()
    {
      Members = new List<Member834>();
      // 0 waits for INS. 1 waits for the next NM1 and skips other segments in between, even
      // another INS.
      int code = 0;    //start
      for (int i = 0; i < SegmentIDs.Count; i++)
      {
        switch (code)
        {
          case 0:
            if (SegmentIDs[i] == "INS")
              code = 1;
            break;
          case 1:
            if (SegmentIDs[i] == "NM1")
            {
              string[] parts = Segments[i].Split(DeDelimiter);
              // Any other NM1 qualifier right after INS throws.
              if (parts[1]=="IL" || parts[1] == "74")
              {
                // For the parts NM1, IL, 1, A, B, Last is A and First is B. A four-part segment
                // leaves First empty.
                Members.Add(new Member834
                {
                  Parent834=null,
                  Member=null,
                  First=parts.Length > 4 ? parts[4] : "",
                  Last=parts[3]
                });
                code = 0;
              }
              else
                throw new System.Exception("Excpecting correct member name NM1 segment");
            }
            break;
        }
      }
    }
  }
}
