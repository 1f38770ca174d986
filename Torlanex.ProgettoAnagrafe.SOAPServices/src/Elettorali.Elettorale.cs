/*
 * Wire class for the election-list record, exchanged through XmlSerializer. Its fourteen elements
 * are written in the fixed sequence set by Order 0 to 13. Two implicit operators copy every
 * property between this class and ElettoraleDTO, so assigning one type to the other converts it
 * with no cast in sight. The two directions treat null differently: a null Elettorale becomes a
 * null DTO, but a null DTO becomes a new Elettorale with every field at its default. The enum
 * properties Lista, Revisione, Fase and Semestre are assigned directly, so both types must use the
 * same enum types.
 */
#nullable disable
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Xml.Serialization;

// Generated code names this wire class global::Elettorale, so it stands in the global namespace.

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Elettorale : IData
{
    /// <summary>
    /// XmlSerializer requires an Order on every serialized member once any member has one, so a new
    /// property needs an XmlElement with the next Order, 14. Renumbering these values changes the
    /// element sequence on the wire.
    /// </summary>
    [XmlElement(Order = 0)]
    public int IDRaggruppamento { get; set; }

    [XmlElement(Order = 1)]
    public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo { get; set; }

    /// <summary>
    /// A non-nullable DateTime is always written; when it is unset it goes out as
    /// DateTime.MinValue.
    /// </summary>
    [XmlElement(Order = 2)]
    public DateTime SemestraleGeneraliRicompilateAutorizzazioneData { get; set; }

    [XmlElement(Order = 3)]
    public bool SemestraleGeneraliRicompilate { get; set; }

    [XmlElement(Order = 4)]
    public bool SemestraleSezionaliRicompilate { get; set; }

    [XmlElement(Order = 5)]
    public int ID { get; set; }

    [XmlElement(Order = 6)]
    public TipoLista Lista { get; set; }

    [XmlElement(Order = 7)]
    public DateTime Data { get; set; }

    [XmlElement(Order = 8)]
    public TipoRevisione Revisione { get; set; }

    [XmlElement(Order = 9)]
    public TipoFase Fase { get; set; }

    [XmlElement(Order = 10)]
    public TipoSemestre Semestre { get; set; }

    [XmlElement(Order = 11)]
    public bool Chiusa { get; set; }

    [XmlElement(Order = 12)]
    public int IDElezione { get; set; }

    [XmlElement(Order = 13)]
    public short FaseDefinitiva { get; set; }

    public static implicit operator ElettoraleDTO(Elettorale d)
    {
        // A missing wire object stays missing: a null Elettorale converts to a null ElettoraleDTO.
        if (d == null)
        {
            return null;
        }

        return new ElettoraleDTO
        {
            IDRaggruppamento = d.IDRaggruppamento,
            SemestraleGeneraliRicompilateAutorizzazioneProtocollo = d.SemestraleGeneraliRicompilateAutorizzazioneProtocollo,
            SemestraleGeneraliRicompilateAutorizzazioneData = d.SemestraleGeneraliRicompilateAutorizzazioneData,
            SemestraleGeneraliRicompilate = d.SemestraleGeneraliRicompilate,
            SemestraleSezionaliRicompilate = d.SemestraleSezionaliRicompilate,
            ID = d.ID,
            Lista = d.Lista,
            Data = d.Data,
            Revisione = d.Revisione,
            Fase = d.Fase,
            Semestre = d.Semestre,
            Chiusa = d.Chiusa,
            IDElezione = d.IDElezione,
            FaseDefinitiva = d.FaseDefinitiva
        };
    }

    public static implicit operator Elettorale(ElettoraleDTO d)
    {
        // This direction does not return null: a null DTO yields an Elettorale whose IDs are 0,
        // whose flags are false and whose dates are DateTime.MinValue.
        if (d == null)
        {
            return new Elettorale();
        }

        return new Elettorale
        {
            IDRaggruppamento = d.IDRaggruppamento,
            SemestraleGeneraliRicompilateAutorizzazioneProtocollo = d.SemestraleGeneraliRicompilateAutorizzazioneProtocollo,
            SemestraleGeneraliRicompilateAutorizzazioneData = d.SemestraleGeneraliRicompilateAutorizzazioneData,
            SemestraleGeneraliRicompilate = d.SemestraleGeneraliRicompilate,
            SemestraleSezionaliRicompilate = d.SemestraleSezionaliRicompilate,
            ID = d.ID,
            Lista = d.Lista,
            Data = d.Data,
            Revisione = d.Revisione,
            Fase = d.Fase,
            Semestre = d.Semestre,
            Chiusa = d.Chiusa,
            IDElezione = d.IDElezione,
            FaseDefinitiva = d.FaseDefinitiva
        };
    }
}
