/*
 * Carries one TerritorioEstero between SOAP messages and TerritorioEsteroDao, copying Codice and
 * Descrizione in either direction and building a short description text.
 */
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.TerritoriEsteri
{
    public class TerritorioEstero : CommonServiceModels.IData
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }

        public void CopyFrom(Common.Models.Anagrafe.TerritoriEsteri.TerritorioEsteroDao dao, bool fromSchema)
        {
            Codice = dao.Codice;
            Descrizione = dao.Descrizione;
        }

        /// <summary>
        /// With fromSchema true the text is the schema's description of the Codice column.
        /// Otherwise it is the code itself, so Codice 42 gives "42".
        /// </summary>
        public string CreateDataSetSimpleDescription(Common.Models.Anagrafe.TerritoriEsteri.TerritorioEsteroDao dao, bool fromSchema)
        {
            if (fromSchema)
            {
                return dao.GetSchemaColumnDescription(Common.Models.Anagrafe.TerritoriEsteri.TerritorioEsteroDao.ColumnAlias.Codice);
            }
            else
            {
                return dao.Codice.ToString();
            }
        }

        public void CopyTo(Common.Models.Anagrafe.TerritoriEsteri.TerritorioEsteroDao dao)
        {
            dao.Codice = Codice;
            dao.Descrizione = Descrizione;
        }
    }
}
