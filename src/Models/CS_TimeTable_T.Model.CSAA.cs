/*
 * Defines the CSAA record shape keyed by AAIDBB and a wrapper that carries one DataTable of
 * results.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAAPTModel
    {
        [Key]
        public int AAIDBB { get; set; }
        public string AANUMB { get; set; }
    }
    class cls_Model_DT_AAs
    {
        public DataTable DT_AAs { get; set; }
    }
}
