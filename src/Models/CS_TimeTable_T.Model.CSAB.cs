/*
 * Defines the CSAB record shape keyed by ABIDBB and a wrapper with two DataTable slots, DT_ABs and
 * DT_ABs_ALL, so one object can carry either result set.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSABPTModel
    {
        [Key]
        public int ABIDBB { get; set; }
        public string ABNUMB { get; set; }
        public string ABNAME { get; set; }
        public string ABNAFR { get; set; }
    }
    class cls_Model_DT_ABs
    {
        public DataTable DT_ABs { get; set; }
        public DataTable DT_ABs_ALL { get; set; }
    }
}
