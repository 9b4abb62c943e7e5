/*
 * Defines the CSBB record shape keyed by BBIDBB, a two-flag holder for the BBUSER checks, and a
 * DataTable wrapper that CSBBPTPresenter fills with its list query.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSBBPTModel
    {
        [Key]
        public int BBIDBB { get; set; }
        public string BBNUMB { get; set; }
        public string BBUSER { get; set; }
        public string BBPASW { get; set; }
        public string BBADMI { get; set; }
        public string BBNACT { get; set; }
        public string BBUPDU { get; set; }
        public string BBUPDD { get; set; }
        public string BBCRTU { get; set; }
        public string BBCRTD { get; set; }
    }
    /// <summary>
    /// Each CSBBPTPresenter check sets only one of these flags, and the other stays false.
    /// </summary>
    class cls_Model_b_BBs
    {
        public bool b_BBs { get; set; }
        public bool b_BBs_BBNUMB { get; set; }
    }
    class cls_Model_DT_BBs
    {
        public DataTable DT_BBs { get; set; }
    }
}
