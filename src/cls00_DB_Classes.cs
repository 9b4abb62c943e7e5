/*
 * Plain data holders whose only behaviour is in their constructors, and every one of those
 * constructors sets all of its class's string properties to an empty string. Callers can therefore
 * read, compare or concatenate any value before assigning it, without null checks. One class
 * carries a flat grid of string cells plus a day value. Two classes each pair a row type with a
 * List subclass of that row type, and one small class carries three strings. Nothing here
 * validates, parses or links values, so any meaning or ordering comes from the code that fills and
 * reads them.
 */
using System.Collections.Generic;

namespace VelleRix
{
    /// <summary>
    /// Holds sDay and a fixed grid of 192 string cells named sABxxHyy, with xx running 00 through
    /// 23 and yy running 00 through 07, so 24 times 8 cells. Each cell is a separate property
    /// rather than an array element, so code cannot index the grid by number and has to name each
    /// property. Adding a value of xx or yy means adding eight or twenty-four properties plus the
    /// matching constructor assignments.
    /// </summary>
    public class cls00_Sched_A_H
    {
        /// <summary>
        /// Initialises all 193 properties to an empty string. A property left out of these chains
        /// would start as null and break any caller that treats cells as non-null.
        /// </summary>
        public cls00_Sched_A_H()
        {
            sDay = "";
            // Each line clears one xx group from H07 down to H00. A chained assignment stores the
            // rightmost value first and passes it leftward, so every property in the chain gets
            // the same empty string.
            sAB00H07 = sAB00H06 = sAB00H05 = sAB00H04 = sAB00H03 = sAB00H02 = sAB00H01 = sAB00H00 = "";
            sAB01H07 = sAB01H06 = sAB01H05 = sAB01H04 = sAB01H03 = sAB01H02 = sAB01H01 = sAB01H00 = "";
            sAB02H07 = sAB02H06 = sAB02H05 = sAB02H04 = sAB02H03 = sAB02H02 = sAB02H01 = sAB02H00 = "";
            sAB03H07 = sAB03H06 = sAB03H05 = sAB03H04 = sAB03H03 = sAB03H02 = sAB03H01 = sAB03H00 = "";
            sAB04H07 = sAB04H06 = sAB04H05 = sAB04H04 = sAB04H03 = sAB04H02 = sAB04H01 = sAB04H00 = "";
            sAB05H07 = sAB05H06 = sAB05H05 = sAB05H04 = sAB05H03 = sAB05H02 = sAB05H01 = sAB05H00 = "";
            sAB06H07 = sAB06H06 = sAB06H05 = sAB06H04 = sAB06H03 = sAB06H02 = sAB06H01 = sAB06H00 = "";
            sAB07H07 = sAB07H06 = sAB07H05 = sAB07H04 = sAB07H03 = sAB07H02 = sAB07H01 = sAB07H00 = "";
            sAB08H07 = sAB08H06 = sAB08H05 = sAB08H04 = sAB08H03 = sAB08H02 = sAB08H01 = sAB08H00 = "";
            sAB09H07 = sAB09H06 = sAB09H05 = sAB09H04 = sAB09H03 = sAB09H02 = sAB09H01 = sAB09H00 = "";
            sAB10H07 = sAB10H06 = sAB10H05 = sAB10H04 = sAB10H03 = sAB10H02 = sAB10H01 = sAB10H00 = "";
            sAB11H07 = sAB11H06 = sAB11H05 = sAB11H04 = sAB11H03 = sAB11H02 = sAB11H01 = sAB11H00 = "";
            sAB12H07 = sAB12H06 = sAB12H05 = sAB12H04 = sAB12H03 = sAB12H02 = sAB12H01 = sAB12H00 = "";
            sAB13H07 = sAB13H06 = sAB13H05 = sAB13H04 = sAB13H03 = sAB13H02 = sAB13H01 = sAB13H00 = "";
            sAB14H07 = sAB14H06 = sAB14H05 = sAB14H04 = sAB14H03 = sAB14H02 = sAB14H01 = sAB14H00 = "";
            sAB15H07 = sAB15H06 = sAB15H05 = sAB15H04 = sAB15H03 = sAB15H02 = sAB15H01 = sAB15H00 = "";
            sAB16H07 = sAB16H06 = sAB16H05 = sAB16H04 = sAB16H03 = sAB16H02 = sAB16H01 = sAB16H00 = "";
            sAB17H07 = sAB17H06 = sAB17H05 = sAB17H04 = sAB17H03 = sAB17H02 = sAB17H01 = sAB17H00 = "";
            sAB18H07 = sAB18H06 = sAB18H05 = sAB18H04 = sAB18H03 = sAB18H02 = sAB18H01 = sAB18H00 = "";
            sAB19H07 = sAB19H06 = sAB19H05 = sAB19H04 = sAB19H03 = sAB19H02 = sAB19H01 = sAB19H00 = "";
            sAB20H07 = sAB20H06 = sAB20H05 = sAB20H04 = sAB20H03 = sAB20H02 = sAB20H01 = sAB20H00 = "";
            sAB21H07 = sAB21H06 = sAB21H05 = sAB21H04 = sAB21H03 = sAB21H02 = sAB21H01 = sAB21H00 = "";
            sAB22H07 = sAB22H06 = sAB22H05 = sAB22H04 = sAB22H03 = sAB22H02 = sAB22H01 = sAB22H00 = "";
            sAB23H07 = sAB23H06 = sAB23H05 = sAB23H04 = sAB23H03 = sAB23H02 = sAB23H01 = sAB23H00 = "";
        }    /* public cls00_Sched_A_H() */
        /// <summary>
        /// Holds any string; no format is enforced here, the same as for every cell.
        /// </summary>
        public string sDay { get; set; }
        /// <summary>
        /// Properties are declared grouped by the first two-digit index, then by the second, from
        /// 00H00 up to 23H07.
        /// </summary>
        public string sAB00H00 { get; set; }
        public string sAB00H01 { get; set; }
        public string sAB00H02 { get; set; }
        public string sAB00H03 { get; set; }
        public string sAB00H04 { get; set; }
        public string sAB00H05 { get; set; }
        public string sAB00H06 { get; set; }
        public string sAB00H07 { get; set; }
        public string sAB01H00 { get; set; }
        public string sAB01H01 { get; set; }
        public string sAB01H02 { get; set; }
        public string sAB01H03 { get; set; }
        public string sAB01H04 { get; set; }
        public string sAB01H05 { get; set; }
        public string sAB01H06 { get; set; }
        public string sAB01H07 { get; set; }
        public string sAB02H00 { get; set; }
        public string sAB02H01 { get; set; }
        public string sAB02H02 { get; set; }
        public string sAB02H03 { get; set; }
        public string sAB02H04 { get; set; }
        public string sAB02H05 { get; set; }
        public string sAB02H06 { get; set; }
        public string sAB02H07 { get; set; }
        public string sAB03H00 { get; set; }
        public string sAB03H01 { get; set; }
        public string sAB03H02 { get; set; }
        public string sAB03H03 { get; set; }
        public string sAB03H04 { get; set; }
        public string sAB03H05 { get; set; }
        public string sAB03H06 { get; set; }
        public string sAB03H07 { get; set; }
        public string sAB04H00 { get; set; }
        public string sAB04H01 { get; set; }
        public string sAB04H02 { get; set; }
        public string sAB04H03 { get; set; }
        public string sAB04H04 { get; set; }
        public string sAB04H05 { get; set; }
        public string sAB04H06 { get; set; }
        public string sAB04H07 { get; set; }
        public string sAB05H00 { get; set; }
        public string sAB05H01 { get; set; }
        public string sAB05H02 { get; set; }
        public string sAB05H03 { get; set; }
        public string sAB05H04 { get; set; }
        public string sAB05H05 { get; set; }
        public string sAB05H06 { get; set; }
        public string sAB05H07 { get; set; }
        public string sAB06H00 { get; set; }
        public string sAB06H01 { get; set; }
        public string sAB06H02 { get; set; }
        public string sAB06H03 { get; set; }
        public string sAB06H04 { get; set; }
        public string sAB06H05 { get; set; }
        public string sAB06H06 { get; set; }
        public string sAB06H07 { get; set; }
        public string sAB07H00 { get; set; }
        public string sAB07H01 { get; set; }
        public string sAB07H02 { get; set; }
        public string sAB07H03 { get; set; }
        public string sAB07H04 { get; set; }
        public string sAB07H05 { get; set; }
        public string sAB07H06 { get; set; }
        public string sAB07H07 { get; set; }
        public string sAB08H00 { get; set; }
        public string sAB08H01 { get; set; }
        public string sAB08H02 { get; set; }
        public string sAB08H03 { get; set; }
        public string sAB08H04 { get; set; }
        public string sAB08H05 { get; set; }
        public string sAB08H06 { get; set; }
        public string sAB08H07 { get; set; }
        public string sAB09H00 { get; set; }
        public string sAB09H01 { get; set; }
        public string sAB09H02 { get; set; }
        public string sAB09H03 { get; set; }
        public string sAB09H04 { get; set; }
        public string sAB09H05 { get; set; }
        public string sAB09H06 { get; set; }
        public string sAB09H07 { get; set; }
        public string sAB10H00 { get; set; }
        public string sAB10H01 { get; set; }
        public string sAB10H02 { get; set; }
        public string sAB10H03 { get; set; }
        public string sAB10H04 { get; set; }
        public string sAB10H05 { get; set; }
        public string sAB10H06 { get; set; }
        public string sAB10H07 { get; set; }
        public string sAB11H00 { get; set; }
        public string sAB11H01 { get; set; }
        public string sAB11H02 { get; set; }
        public string sAB11H03 { get; set; }
        public string sAB11H04 { get; set; }
        public string sAB11H05 { get; set; }
        public string sAB11H06 { get; set; }
        public string sAB11H07 { get; set; }
        public string sAB12H00 { get; set; }
        public string sAB12H01 { get; set; }
        public string sAB12H02 { get; set; }
        public string sAB12H03 { get; set; }
        public string sAB12H04 { get; set; }
        public string sAB12H05 { get; set; }
        public string sAB12H06 { get; set; }
        public string sAB12H07 { get; set; }
        public string sAB13H00 { get; set; }
        public string sAB13H01 { get; set; }
        public string sAB13H02 { get; set; }
        public string sAB13H03 { get; set; }
        public string sAB13H04 { get; set; }
        public string sAB13H05 { get; set; }
        public string sAB13H06 { get; set; }
        public string sAB13H07 { get; set; }
        public string sAB14H00 { get; set; }
        public string sAB14H01 { get; set; }
        public string sAB14H02 { get; set; }
        public string sAB14H03 { get; set; }
        public string sAB14H04 { get; set; }
        public string sAB14H05 { get; set; }
        public string sAB14H06 { get; set; }
        public string sAB14H07 { get; set; }
        public string sAB15H00 { get; set; }
        public string sAB15H01 { get; set; }
        public string sAB15H02 { get; set; }
        public string sAB15H03 { get; set; }
        public string sAB15H04 { get; set; }
        public string sAB15H05 { get; set; }
        public string sAB15H06 { get; set; }
        public string sAB15H07 { get; set; }
        public string sAB16H00 { get; set; }
        public string sAB16H01 { get; set; }
        public string sAB16H02 { get; set; }
        public string sAB16H03 { get; set; }
        public string sAB16H04 { get; set; }
        public string sAB16H05 { get; set; }
        public string sAB16H06 { get; set; }
        public string sAB16H07 { get; set; }
        public string sAB17H00 { get; set; }
        public string sAB17H01 { get; set; }
        public string sAB17H02 { get; set; }
        public string sAB17H03 { get; set; }
        public string sAB17H04 { get; set; }
        public string sAB17H05 { get; set; }
        public string sAB17H06 { get; set; }
        public string sAB17H07 { get; set; }
        public string sAB18H00 { get; set; }
        public string sAB18H01 { get; set; }
        public string sAB18H02 { get; set; }
        public string sAB18H03 { get; set; }
        public string sAB18H04 { get; set; }
        public string sAB18H05 { get; set; }
        public string sAB18H06 { get; set; }
        public string sAB18H07 { get; set; }
        public string sAB19H00 { get; set; }
        public string sAB19H01 { get; set; }
        public string sAB19H02 { get; set; }
        public string sAB19H03 { get; set; }
        public string sAB19H04 { get; set; }
        public string sAB19H05 { get; set; }
        public string sAB19H06 { get; set; }
        public string sAB19H07 { get; set; }
        public string sAB20H00 { get; set; }
        public string sAB20H01 { get; set; }
        public string sAB20H02 { get; set; }
        public string sAB20H03 { get; set; }
        public string sAB20H04 { get; set; }
        public string sAB20H05 { get; set; }
        public string sAB20H06 { get; set; }
        public string sAB20H07 { get; set; }
        public string sAB21H00 { get; set; }
        public string sAB21H01 { get; set; }
        public string sAB21H02 { get; set; }
        public string sAB21H03 { get; set; }
        public string sAB21H04 { get; set; }
        public string sAB21H05 { get; set; }
        public string sAB21H06 { get; set; }
        public string sAB21H07 { get; set; }
        public string sAB22H00 { get; set; }
        public string sAB22H01 { get; set; }
        public string sAB22H02 { get; set; }
        public string sAB22H03 { get; set; }
        public string sAB22H04 { get; set; }
        public string sAB22H05 { get; set; }
        public string sAB22H06 { get; set; }
        public string sAB22H07 { get; set; }
        public string sAB23H00 { get; set; }
        public string sAB23H01 { get; set; }
        public string sAB23H02 { get; set; }
        public string sAB23H03 { get; set; }
        public string sAB23H04 { get; set; }
        public string sAB23H05 { get; set; }
        public string sAB23H06 { get; set; }
        public string sAB23H07 { get; set; }
    }

    /// <summary>
    /// Adds no members, so it behaves exactly like List&lt;cls_ClassSched_H&gt;: it starts empty,
    /// keeps insertion order, and allows duplicate and null entries.
    /// </summary>
    public class cls_ClassSched : List<cls_ClassSched_H>
    {
        /// <summary>
        /// The base List constructor runs here, so a new instance holds zero rows.
        /// </summary>
        public cls_ClassSched()
        {
        }    /* public cls_ClassSched() */
    }

    /// <summary>
    /// One row of five strings; naming object as the base changes nothing, since every class
    /// already derives from it.
    /// </summary>
    public class cls_ClassSched_H : object
    {
        public cls_ClassSched_H()
        {
            // All five properties start empty, so a freshly added row compares or prints as five
            // empty strings rather than throwing on null.
            StrAA_ABNUMB = StrAA_ABNAME = StrAENAME = StrADPHON = StrAA_ABNAMEs = "";
        } /* public cls_ClassSched_H() */
        public string StrAA_ABNUMB { get; set; }
        public string StrAA_ABNAME { get; set; }
        public string StrAENAME { get; set; }
        public string StrADPHON { get; set; }
        public string StrAA_ABNAMEs { get; set; }
    }

    /// <summary>
    /// List subclass for Cls_ClassSched_S_H rows that adds nothing to List&lt;T&gt; behaviour. Its
    /// capital C sets it apart from cls_ClassSched, and that matters because C# identifiers are
    /// case-sensitive.
    /// </summary>
    public class Cls_ClassSched_S : List<Cls_ClassSched_S_H>
    {
        public Cls_ClassSched_S() { }
    }

    public class Cls_ClassSched_S_H : object
    {
        /// <summary>
        /// Sets all sixteen properties to an empty string and uses the local str to carry that
        /// value to the last two.
        /// </summary>
        public Cls_ClassSched_S_H()
        {
            // A temporary that receives the empty string in the chain below and is then copied
            // into StrDescB and StrHiddenB.
            string str;
            StrAA_ABNUMB = "";
            // These three are plain strings; nothing here checks any format or any relationship
            // between them.
            StrTimeH_F = StrTimeH_T = StrTimeB_mm = "";
            StrAENAME04 = StrAENAME03 = StrAENAME02 = StrAENAME01 = StrAENAME00 = "";
            // The chain ends with str = "", which gives str a value before it is read below. C#
            // forbids reading an unassigned local, so the following two lines depend on this.
            StrADNAME04 = StrADNAME03 = StrADNAME02 = StrADNAME01 = StrADNAME00 = str = "";
            StrDescB = str;
            StrHiddenB = str;
        }
        public string StrAA_ABNUMB { get; set; }
        public string StrTimeH_F { get; set; }
        public string StrTimeH_T { get; set; }
        public string StrTimeB_mm { get; set; }
        /// <summary>
        /// Five numbered StrAENAME slots and five numbered StrADNAME slots, each indexed 00 to 04.
        /// There is no sixth slot, so a sixth value needs a new property.
        /// </summary>
        public string StrAENAME00 { get; set; }
        public string StrAENAME01 { get; set; }
        public string StrAENAME02 { get; set; }
        public string StrAENAME03 { get; set; }
        public string StrAENAME04 { get; set; }
        public string StrADNAME00 { get; set; }
        public string StrADNAME01 { get; set; }
        public string StrADNAME02 { get; set; }
        public string StrADNAME03 { get; set; }
        public string StrADNAME04 { get; set; }
        public string StrHiddenB { get; set; }
        public string StrDescB { get; set; }
    }

    /// <summary>
    /// Three-string record whose constructor routes the empty string through a local, the same way
    /// Cls_ClassSched_S_H does.
    /// </summary>
    public class cls_CSANPT
    {
        public cls_CSANPT()
        {
            string str;
            // StrANDAYB, StrANHOUR and str receive the empty string, and StrADNUMB is then copied
            // from str, so all three properties start empty.
            StrANDAYB = StrANHOUR = str = "";
            StrADNUMB = str;
        }
        public string StrADNUMB { get; set; }
        public string StrANDAYB { get; set; }
        public string StrANHOUR { get; set; }
    }
}
