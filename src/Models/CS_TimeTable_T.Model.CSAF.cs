/*
 * Defines the CSAF record shape, keyed by AFIDBB with all other columns held as strings. It also
 * defines a wrapper with three DataTable slots for different CSAF result sets, each null until
 * assigned.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAFPTModel
    {
        [Key]
        public int AFIDBB { get; set; }
        public string AFELAN { get; set; }
        public string AFAANB { get; set; }
        public string AFAENB { get; set; }
        public string AFHRSB { get; set; }
        public string AFPRIO { get; set; }
        public string AFUPDU { get; set; }
        public string AFUPDD { get; set; }
        public string AFCRTU { get; set; }
        public string AFCRTD { get; set; }
    }
    class cls_Model_DT_AFs
    {
        public DataTable DT_AFs { get; set; }
        public DataTable DT_AFs_AAs { get; set; }
        public DataTable DT_AFs_AEs { get; set; }
    }
}
