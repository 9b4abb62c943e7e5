/*
 * Holds one AANUMB group: its StrAANUMB and StrAANAME strings plus an ordered list of
 * Cls00_AA_ABNUMB entries. Callers fill it through Add_cAA_ABNUMB and walk it by index using
 * IGet_AA_ABNUMBs_Count and CGet_AA_ABNUMB. Both hour totals are summed across every entry. Clear
 * empties each entry and then the list.
 */
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelleRix
{
    public class Cls00_AANUMB
    {
        /// <summary>
        /// Untyped list: every read casts the element to Cls00_AA_ABNUMB, so adding any other type
        /// makes those casts throw InvalidCastException.
        /// </summary>
        private ArrayList maAA_ABNUMBs;

        public Cls00_AANUMB()
        {
            StrAANUMB = StrAANAME = "";
            maAA_ABNUMBs = new ArrayList();
        }

        /// <summary>
        /// The finalizer repeats Clear's work, but it runs when the garbage collector finalizes the
        /// object, not at a fixed point.
        /// </summary>
        ~Cls00_AANUMB()
        {
            Cls00_AA_ABNUMB lcClass;
            for (int i = 0; i < maAA_ABNUMBs.Count; i++)
            {
                lcClass = (Cls00_AA_ABNUMB)maAA_ABNUMBs[i];
                lcClass.Clear();
            }
            maAA_ABNUMBs.Clear();
        }

        public void Clear()
        {
            Cls00_AA_ABNUMB lcClass;
            for (int i = 0; i < maAA_ABNUMBs.Count; i++)
            {
                lcClass = (Cls00_AA_ABNUMB)maAA_ABNUMBs[i];
                lcClass.Clear();
            }
            maAA_ABNUMBs.Clear();
        }

        #region -------------------- Properties --------------------

        public string StrAANUMB { get; set; }
        public string StrAANAME { get; set; }

        /// <summary>
        /// Sums each entry's own total and returns 0 when there are no entries. Example: entries
        /// reporting 3 and 4.5 give 7.5.
        /// </summary>
        public decimal DGet_AHHRSB_TTL()
        {
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            decimal ldTTLHrs = 0;
            for (int i = 0; i < maAA_ABNUMBs.Count; i++)
            {
                lcAA_ABNUMB = (Cls00_AA_ABNUMB)maAA_ABNUMBs[i];
                ldTTLHrs += lcAA_ABNUMB.DGet_AHHRSB_TTL();
            }
            return ldTTLHrs;
        }

        /// <summary>
        /// Same summing pattern as DGet_AHHRSB_TTL, using each entry's allocated-hours total
        /// instead.
        /// </summary>
        public decimal DGet_HrsAllocated_TTL()
        {
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            decimal ldTTLHrs = 0;
            for (int i = 0; i < maAA_ABNUMBs.Count; i++)
            {
                lcAA_ABNUMB = (Cls00_AA_ABNUMB)maAA_ABNUMBs[i];
                ldTTLHrs += lcAA_ABNUMB.DGet_HrsAllocated_TTL();
            }
            return ldTTLHrs;
        }

        #endregion

        public void Add_cAA_ABNUMB(Cls00_AA_ABNUMB pcAA_ABNUMB)
        {
            maAA_ABNUMBs.Add(pcAA_ABNUMB);
        }

        public Cls00_AA_ABNUMB CGet_AA_ABNUMB(int piIndx)
        {
            return (Cls00_AA_ABNUMB)maAA_ABNUMBs[piIndx];
        }

        /// <summary>
        /// Linear search using case-sensitive ordinal string equality. It returns the index of the
        /// first match, or -1 when nothing matches. CGet_AA_ABNUMB rejects -1 with
        /// ArgumentOutOfRangeException, so check the result first.
        /// </summary>
        public int IGet_AA_ABNUMB_Indx(string psABNUMB)
        {
            Cls00_AA_ABNUMB lcAA_ABNUMB;
            for (int i = 0; i < maAA_ABNUMBs.Count; i++)
            {
                lcAA_ABNUMB = (Cls00_AA_ABNUMB)maAA_ABNUMBs[i];
                if (lcAA_ABNUMB.StrABNUMB == psABNUMB)
                    return i;
            }
            return -1;
        }

        public int IGet_AA_ABNUMBs_Count()
        {
            return maAA_ABNUMBs.Count;
        }
    }
}
