/*
 * Wraps raw XML: an array of XmlElement in Any and a single XmlElement in Any1, both starting null
 * through null!.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ProcedimentoInCorsoGetDTForProcedimentoExtendedDTO : BaseDTO
    {
        #region Proprieta 
        public XmlElement[] Any { get; set; } = null!;
        public XmlElement Any1 { get; set; } = null!;
        #endregion
    }
}
