/*
 * Defines the CSAN record shape keyed by ANIDBB and a three-slot DataTable wrapper.
 * CSANPTPresenter fills DT_ANs, DT_ANs_ADs and DT_ANs_ALL, each from a separate method.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;
//Model
namespace VelleRix.Models
{
    class cls_CSANPTModel
    {
        [Key]
        public int ANIDBB { get; set; }
        public string ANADNB { get; set; }
        public string ANDAYB { get; set; }
        public string ANHOUR { get; set; }
        public string ANXSBB { get; set; }
        /// <summary>
        /// This property is named ADNAME rather than with the AN prefix that the other columns
        /// share.
        /// </summary>
        public string ADNAME { get; set; }
        public string ANUPDU { get; set; }
        public string ANUPDD { get; set; }
        public string ANCRTU { get; set; }
        public string ANCRTD { get; set; }
    }
    class cls_Model_DT_ANs
    {
        public DataTable DT_ANs { get; set; }
        public DataTable DT_ANs_ALL { get; set; }
        public DataTable DT_ANs_ADs { get; set; }

    }
}
