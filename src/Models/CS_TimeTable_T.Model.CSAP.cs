/*
 * Defines the CSAP record shape keyed by APIDBB, an integer holder for the row count, and a
 * wrapper with two DataTables. CSAPPTPresenter fills these separately: DT_APs with the filtered
 * rows and DT_APs_ALLs with every row.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAPPTModel
    {
        [Key]
        public int APIDBB { get; set; }
        public string APNUMB { get; set; }
        public string APTYPE { get; set; }
        public string APHBNU { get; set; }
        public string APSTIM { get; set; }
        public string APMMNU { get; set; }
        public string APUPDU { get; set; }
        public string APUPDD { get; set; }
        public string APCRTU { get; set; }
        public string APCRTD { get; set; }
    }
    class cls_Model_int_APs
    {
        public int int_APs_iCount { get; set; }
    }
    class cls_Model_DT_APs
    {
        public DataTable DT_APs { get; set; }
        public DataTable DT_APs_ALLs { get; set; }
    }
}
