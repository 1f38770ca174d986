/*
 * Carries one Vaccinazione between SOAP messages and VaccinazioneDao, copying Codice and
 * Descrizione both ways and building a short description text.
 */
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Vaccinazioni
{
    public class Vaccinazione : CommonServiceModels.IData
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public void CopyFrom(Common.Models.Anagrafe.Vaccinazioni.VaccinazioneDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Descrizione = dao.Descrizione;
        }

        /// <summary>
        /// fromSchema true returns the schema's description of the Codice column. Otherwise
        /// ToString returns Codice unchanged, and a null Codice throws NullReferenceException.
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.Vaccinazioni.VaccinazioneDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.Vaccinazioni.VaccinazioneDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        public void CopyTo(Common.Models.Anagrafe.Vaccinazioni.VaccinazioneDao dao)
        {
            dao.Codice = Codice;
            dao.Descrizione = Descrizione;
        }
    }
}
