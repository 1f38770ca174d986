/*
 * Code and description of a register. Both are strings backed by fields that start empty, so
 * neither getter returns null unless null is assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri
{
    public class CodiceRegistroRowDTO : BaseDTO
    {
        #region Proprietà
        string _codice = string.Empty;
        string _descrizione = string.Empty;

        public string Codice
        {
            get { return _codice; }
            set { _codice = value; }
        }


        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
        #endregion
    }
}
