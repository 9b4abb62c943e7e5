/*
 * Defines the CSAC record shape, keyed by ACIDBB with every other column held as a string. It also
 * defines a wrapper whose DataTable properties let one object carry any of several CSAC result
 * sets.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSACPTModel
    {
        [Key]
        public int ACIDBB { get; set; }
        public string ACELAN { get; set; }
        public string ACAANB { get; set; }
        public string ACABNB { get; set; }
        public string ACABNM { get; set; }
        public string ACNOAB { get; set; }
        public string ACCNAM { get; set; }
        public string ACUPDU { get; set; }
        public string ACUPDD { get; set; }
        public string ACCRTU { get; set; }
        public string ACCRTD { get; set; }
    }

    /// <summary>
    /// Nothing here links the properties to one another, and any property a caller does not assign
    /// stays null.
    /// </summary>
    class cls_Model_DT_ACs
    {
        public DataTable DT_ACs { get; set; }
        public DataTable DT_ACs_AAs { get; set; }
        public DataTable DT_ACs_AAs_02 { get; set; }
        public DataTable DT_ACs_ABs { get; set; }
        public DataTable DT_ACs_ABNUMBs { get; set; }
        public DataTable DT_ACs_AA_ABs { get; set; }
        public DataTable DT_ACs_AA_ABs_02 { get; set; }
        public DataTable DT_ACs_AA_ABs_03 { get; set; }
        public DataTable DT_ACs_AA_ABs_ALL { get; set; }
        public DataTable DT_ACs_Grp { get; set; }
        public DataTable DT_ACs_NotIn { get; set; }
        public DataTable DT_ACs_sELANs { get; set; }
    }
}
