/*
 * Request naming a revisione and the cittadino IDs to process; the array is null unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3DRigeneraCittadiniDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int[] IDCittadini { get; set; }
    }
}
