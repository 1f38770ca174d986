/*
 * Records whether a recognition took place, along with the authorisation, the health certificate
 * and the linked record that go with it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelRiconoscimentoDTO : BaseDTO
{
    public bool Avvenuto { get; set; }

    public ModelEnteDichiaranteDTO Autorizzazione { get; set; }

    public ModelCertificatoSanitarioDTO Certificato { get; set; }

    public ModelAttoCollegatoDTO Atto { get; set; }
}
