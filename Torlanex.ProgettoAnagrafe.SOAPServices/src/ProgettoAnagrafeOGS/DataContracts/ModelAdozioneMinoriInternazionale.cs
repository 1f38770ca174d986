/*
 * Carries an international adoption of minors on the SOAP contract, made of the linked birth act,
 * the linked adoption act and a type string. It converts to and from
 * ModelAdozioneMinoriInternazionaleDTO through two operators that copy the three values one to
 * one.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class ModelAdozioneMinoriInternazionale
    {


        [XmlElement(Order = 0)]
        public ModelAttoCollegato AttoNascita { get; set; }


        [XmlElement(Order = 1)]
        public ModelAttoCollegato AttoAdozione { get; set; }


        [XmlElement(Order = 2)]
        public string Tipologia { get; set; }
    }
    partial class ModelAdozioneMinoriInternazionale
    {
        public static implicit operator ModelAdozioneMinoriInternazionaleDTO(ModelAdozioneMinoriInternazionale d)
        {
            // A null model maps to a null DTO; the reverse operator instead returns a new empty
            // model, whose linked acts and type are null.
            if (d == null) return null;
            return new ModelAdozioneMinoriInternazionaleDTO()
            {
                AttoNascita = d.AttoNascita,
                AttoAdozione = d.AttoAdozione,
                Tipologia = d.Tipologia,
            };
        }
        public static implicit operator ModelAdozioneMinoriInternazionale(ModelAdozioneMinoriInternazionaleDTO d)
        {
            if (d == null) return new ModelAdozioneMinoriInternazionale();
            return new ModelAdozioneMinoriInternazionale()
            {
                AttoNascita = d.AttoNascita,
                AttoAdozione = d.AttoAdozione,
                Tipologia = d.Tipologia,
            };
        }
    }
}
