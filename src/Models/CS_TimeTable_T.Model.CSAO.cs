/*
 * Defines the CSAO record shape keyed by AOIDBB, an integer holder that CSAOPTPresenter fills with
 * a count, and a DataTable wrapper.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAOPTModel
    {
        [Key]
        public int AOIDBB { get; set; }
        public string AONUMB { get; set; }
    }
    class cls_Model_int_AOs
    {
        public int int_AOs_iCount { get; set; }
    }
    class cls_Model_DT_AOs
    {
        public DataTable DT_AOs { get; set; }
    }
}
