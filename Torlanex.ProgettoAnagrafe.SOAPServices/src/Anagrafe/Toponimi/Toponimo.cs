/*
 * Carries one Toponimo between SOAP messages and ToponimoDao, copying Codice and Descrizione both
 * ways and building a short description text.
 */
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Toponimi
{
    public class Toponimo : CommonServiceModels.IData
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }

        public void CopyFrom(Common.Models.Anagrafe.Toponimi.ToponimoDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Descrizione = dao.Descrizione;
        }

        /// <summary>
        /// If fromSchema is set, returns the schema's description of the Codice column. If not,
        /// returns the code as text, so 7 gives "7".
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.Toponimi.ToponimoDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.Toponimi.ToponimoDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        public void CopyTo(Common.Models.Anagrafe.Toponimi.ToponimoDao dao)
        {
            dao.Codice = Codice;
            dao.Descrizione = Descrizione;
        }
    }
}
