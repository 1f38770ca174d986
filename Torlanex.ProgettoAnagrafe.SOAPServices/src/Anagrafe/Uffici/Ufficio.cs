/*
 * Carries one Ufficio between SOAP messages and UfficioDao. CopyFrom and CopyTo move Codice,
 * Descrizione and the five flags in opposite directions, and a short description text is built on
 * demand.
 */
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Uffici
{
    public class Ufficio : CommonServiceModels.IData
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }

        public bool Cittadinanza { get; set; }

        public bool Morte { get; set; }

        public bool Matrimonio { get; set; }

        public bool Nascita { get; set; }

        public bool Disattivo { get; set; }

        /// <summary>
        /// Each field is overwritten, so nothing from an earlier state of this object survives a
        /// copy.
        /// </summary>
        public void CopyFrom(Common.Models.Anagrafe.Uffici.UfficioDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Descrizione = dao.Descrizione;
            Cittadinanza = dao.Cittadinanza;
            Morte = dao.Morte;
            Matrimonio = dao.Matrimonio;
            Nascita = dao.Nascita;
            Disattivo = dao.Disattivo;
        }

        /// <summary>
        /// With fromSchema true the text comes from the schema's description of the Codice column.
        /// Otherwise it is Codice as text, so 12 gives "12".
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.Uffici.UfficioDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.Uffici.UfficioDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        public void CopyTo(Common.Models.Anagrafe.Uffici.UfficioDao dao)
        {
            dao.Codice = Codice;
            dao.Descrizione = Descrizione;
            dao.Cittadinanza = Cittadinanza;
            dao.Morte = Morte;
            dao.Matrimonio = Matrimonio;
            dao.Nascita = Nascita;
            dao.Disattivo = Disattivo;
        }
    }
}
