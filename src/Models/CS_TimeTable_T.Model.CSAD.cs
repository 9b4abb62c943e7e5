/*
 * Defines the CSAD record shape, keyed by ADIDBB with all other columns held as strings. It also
 * defines a one-integer holder and a DataTable wrapper for CSAD result sets.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSADPTModel
    {
        [Key]
        public int ADIDBB { get; set; }
        public string ADAILY { get; set; }
        public string ADMALY { get; set; }
        public string ADNAME { get; set; }
        public string ADFATH { get; set; }
        public string ADLAST { get; set; }
        public string ADSHRT { get; set; }
        public string ADAENB { get; set; }
        public string ADNACT { get; set; }
        public string ADTYPE { get; set; }
        public string ADPHON { get; set; }
        public string ADEMAI { get; set; }
        public string ADGEND { get; set; }
        public string ADBDAT { get; set; }
        public string ADBPLA { get; set; }
        public string ADMARS { get; set; }
        public string ADMARO { get; set; }
        public string ADNCHI { get; set; }
        public string ADIDNB { get; set; }
        public string ADIDAD { get; set; }
        public string ADAPNB { get; set; }
        public string ADTAAN { get; set; }
        public string ADIBAN { get; set; }
        public string ADAPDA { get; set; }
        public string ADUPDU { get; set; }
        public string ADUPDD { get; set; }
        public string ADCRTU { get; set; }
        public string ADCRTD { get; set; }
    }
    /// <summary>
    /// Wraps a single integer so that a presenter can return it as an object; the value is 0 until
    /// it is set.
    /// </summary>
    class cls_Model_int_ADs
    {
        public int int_ADs_TOP_1 { get; set; }
    }
    /// <summary>
    /// Holds three separate DataTable slots, and each one the caller does not assign stays null.
    /// </summary>
    class cls_Model_DT_ADs
    {
        public DataTable DT_ADs_ALL { get; set; }
        public DataTable DT_ADs_AENUMBs { get; set; }
        public DataTable DT_ADs_WHEREs { get; set; }

    }
}
