/*
 * Defines the CSAH record shape keyed by AHIDBB and a wrapper with two DataTable slots.
 * CSAHPTPresenter fills DT_AHs_INs and returns its count query's result through iCount.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSAHPTModel
    {
        [Key]
        public int AHIDBB { get; set; }
        public string AHELAN { get; set; }
        public string AHADNB { get; set; }
        public string AHAANB { get; set; }
        public string AHABNB { get; set; }
        public string AHAENB { get; set; }
        public string AHHRSB { get; set; }
        public string AHUPDU { get; set; }
        public string AHUPDD { get; set; }
        public string AHCRTU { get; set; }
        public string AHCRTD { get; set; }

        /// <summary>
        /// Not a table column: it holds the COUNT result that cAHs_Models_Count reads.
        /// </summary>
        public int iCount { get; set; }
    }
    class cls_Model_DT_AHs
    {
        public DataTable DT_AHs { get; set; }
        public DataTable DT_AHs_INs { get; set; }

    }
}
