/*
 * Checks that CEdiFile834 lists the sample's members in order, and that it reads its delimiters
 * from the ISA header. It also checks that a member's name comes only from the first NM1 after
 * each INS, and that another kind of NM1 right after INS throws.
 */
using System;
using System.IO;
using System.Linq;
using Calvirix.Hipaa.ViewerSub;
using Xunit;

public class CEdiFile834Tests
{
  private static string[] Names(CEdiFile834 edi)
  {
    return edi.Members.Select(m => m.Last + ", " + m.First).ToArray();
  }

  // The sample's ISA with '|' as element delimiter and a line break as segment terminator.
  private static CEdiFile834 Read(string body)
  {
    // Taking 106 characters keeps positions 0 through 105, so the delimiter at index 3 and the
    // terminator at index 105, which CEdiFile reads, stay in place.
    string isa = File.ReadAllText("members.834").Substring(0, 106).Replace('*', '|').Replace('~', '\n');
    string file = Path.GetTempFileName();
    File.WriteAllText(file, isa + body);
    return new CEdiFile834(file);
  }

  [Fact]
  public void ListsTheSampleMembersInOrder()
  {
    Assert.Equal(new[] { "SMITH, JOHN", "SMITH, MARY", "GARCIA, ANA" }, Names(new CEdiFile834("members.834")));
  }

  [Fact]
  public void TakesDelimitersFromIsaAndOnlyTheFirstNm1AfterEachIns()
  {
    CEdiFile834 edi = Read("NM1|P5|2|ACME\nINS|Y|18\nREF|0F|1\nNM1|IL|1|DOE|JOHN\nNM1|31|1\n"
      + "INS|N|01\nNM1|74|1|ROE|JANE\nINS|N|19\nNM1|IL|1|CHER\nIEA|1|1\n");
    Assert.Equal('|', edi.DeDelimiter);
    Assert.Equal(new[] { "ISA", "NM1", "INS", "REF", "NM1", "NM1", "INS", "NM1", "INS", "NM1", "IEA" },
      edi.SegmentIDs);
    // The NM1 before any INS and the NM1 after DOE are skipped, and CHER has no first name, so
    // nothing follows the comma.
    Assert.Equal(new[] { "DOE, JOHN", "ROE, JANE", "CHER, " }, Names(edi));
  }

  [Fact]
  public void OtherNm1RightAfterInsThrows()
  {
    Exception e = Assert.Throws<Exception>(() => Read("INS|Y|18\nNM1|P5|2|ACME\n"));
    Assert.Equal("Excpecting correct member name NM1 segment", e.Message);
  }
}
