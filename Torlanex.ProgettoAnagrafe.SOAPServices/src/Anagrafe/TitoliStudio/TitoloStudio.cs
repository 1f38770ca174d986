/*
 * Carries one TitoloStudio between SOAP messages and TitoloStudioDao, copying Codice, Descrizione
 * and Scolarita each way and building a short description text.
 */
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.TitoliStudio
{
    public class TitoloStudio : CommonServiceModels.IData
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public short Scolarita { get; set; }

        public void CopyFrom(Common.Models.Anagrafe.TitoliStudio.TitoloStudioDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Descrizione = dao.Descrizione;
            Scolarita = dao.Scolarita;
        }

        /// <summary>
        /// fromSchema true yields the schema's description of the Codice column. Otherwise the
        /// result is Codice's own text, since ToString on a string returns it unchanged, and a null
        /// Codice throws NullReferenceException.
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.TitoliStudio.TitoloStudioDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.TitoliStudio.TitoloStudioDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        public void CopyTo(Common.Models.Anagrafe.TitoliStudio.TitoloStudioDao dao)
        {
            dao.Codice = Codice;
            dao.Descrizione = Descrizione;
            dao.Scolarita = Scolarita;
        }
    }
}
