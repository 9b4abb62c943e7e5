/*
 * Defines the CSAE record shape, keyed by AEIDBB with the other columns held as strings. It also
 * defines a one-integer holder and a one-DataTable wrapper for returning results.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAEPTModel
    {
        [Key]
        public int AEIDBB { get; set; }
        public string AENUMB { get; set; }
        public string AENAME { get; set; }
        public string AESHRT { get; set; }
        public string AEPRIO { get; set; }
        public string AENAFR { get; set; }
        public string AEARNB { get; set; }
        public string AEPRI2 { get; set; }
        public string AEUPDU { get; set; }
        public string AEUPDD { get; set; }
        public string AECRTU { get; set; }
        public string AECRTD { get; set; }
    }
    /// <summary>
    /// The integer is 0 when the holder is created and never set.
    /// </summary>
    class cls_Model_int_AEs
    {
        public int int_AEs_TOP_1 { get; set; }
    }
    class cls_Model_DT_AEs
    {
        public DataTable DT_AEs { get; set; }
    }
}
