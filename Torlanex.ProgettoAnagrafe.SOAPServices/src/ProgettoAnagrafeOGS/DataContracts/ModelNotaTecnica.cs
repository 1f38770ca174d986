/*
 * Carries a technical note on the SOAP contract together with the linked event it modifies, and
 * converts to and from ModelNotaTecnicaDTO by copying both values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class ModelNotaTecnica
    {


        [XmlElement(Order = 0)]
        public ModelAttoCollegato EventoDaModificare { get; set; }


        [XmlElement(Order = 1)]
        public string NotaTecnica { get; set; }
    }
    partial class ModelNotaTecnica
    {
        public static implicit operator ModelNotaTecnicaDTO(ModelNotaTecnica d)
        {
            // A null model converts to a null DTO, while a null DTO converts to a new
            // ModelNotaTecnica with both members null.
            if (d == null) return null;
            return new ModelNotaTecnicaDTO()
            {
                EventoDaModificare = d.EventoDaModificare,
                NotaTecnica = d.NotaTecnica
            };
        }
        public static implicit operator ModelNotaTecnica(ModelNotaTecnicaDTO d)
        {
            if (d == null) return new ModelNotaTecnica();
            return new ModelNotaTecnica()
            {
                EventoDaModificare = d.EventoDaModificare,
                NotaTecnica = d.NotaTecnica
            };
        }
    }
}
