/*
 * Carries one Ufficiale between SOAP messages and UfficialeDao, copying all ten fields in either
 * direction and building a short description text from Codice.
 */
using System;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Ufficiali
{
    public class Ufficiale : CommonServiceModels.IData
    {
        public int Codice { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public string Titolo { get; set; }

        public string Delega { get; set; }

        public bool Disattivo { get; set; }

        public int IdANSC { get; set; }

        public Common.Models.Base.TipoSesso Sesso { get; set; }

        public string CodiceFiscale { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset NascitaData is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime NascitaData { get; set; }

        /// <summary>
        /// Copies every field with no checks, so a null Cognome or CodiceFiscale passes through as
        /// null and string references are shared, not cloned.
        /// </summary>
        public void CopyFrom(Common.Models.Anagrafe.Ufficiali.UfficialeDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Cognome = dao.Cognome;
            Nome = dao.Nome;
            Titolo = dao.Titolo;
            Delega = dao.Delega;
            Disattivo = dao.Disattivo;
            IdANSC = dao.IdANSC;
            Sesso = dao.Sesso;
            CodiceFiscale = dao.CodiceFiscale;
            NascitaData = dao.NascitaData;
        }

        /// <summary>
        /// fromSchema true gives the schema's description of the Codice column, and false gives
        /// Codice as text, so 305 yields "305".
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.Ufficiali.UfficialeDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.Ufficiali.UfficialeDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        /// <summary>
        /// Mirrors CopyFrom field for field, so a field added to one side needs a matching line in
        /// both methods.
        /// </summary>
        public void CopyTo(Common.Models.Anagrafe.Ufficiali.UfficialeDao dao)
        {
            dao.Codice = Codice;
            dao.Cognome = Cognome;
            dao.Nome = Nome;
            dao.Titolo = Titolo;
            dao.Delega = Delega;
            dao.Disattivo = Disattivo;
            dao.IdANSC = IdANSC;
            dao.Sesso = Sesso;
            dao.CodiceFiscale = CodiceFiscale;
            dao.NascitaData = NascitaData;
        }
    }
}
