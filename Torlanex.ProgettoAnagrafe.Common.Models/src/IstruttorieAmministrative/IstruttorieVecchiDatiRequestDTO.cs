using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    /// <summary>
    /// Request for the earlier data of one proceeding, picked by module and by which kind of
    /// rectified data is wanted.
    /// </summary>
    public class IstruttorieVecchiDatiRequestDTO : BaseDTO
    {
        public int IDIstruttoria { get; set; }
        public TipoModulo Modulo { get; set; }
        public TipoDatiRettificati Dati { get; set; }
    }
}
