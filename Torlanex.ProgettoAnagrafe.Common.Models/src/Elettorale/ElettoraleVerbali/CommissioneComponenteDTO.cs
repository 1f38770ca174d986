/*
 * Holds one commission member's data: a bool flag, integer links to a verbale and a responsabile,
 * an ordering value, and Ruolo and Incarico values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali
{
    public class CommissioneComponenteDTO : BaseDTO
    {
        public bool Presente { get; set; }
        public int IDVerbale { get; set; }
        public int IDResponsabile { get; set; }
        /// <summary>
        /// OrdineAtti is a short, so ordering values stay within -32768 to 32767.
        /// </summary>
        public short OrdineAtti { get; set; }
        public Ruolo Ruolo { get; set; }
        public Incarico Incarico { get; set; }
        public int ID { get; set; }
    }
}
