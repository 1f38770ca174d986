/*
 * Defines the SOAP-side models for the electoral services, each paired with a DTO through implicit
 * conversion operators in both directions. The wire-side properties are non-nullable and use
 * placeholder values such as 0, "", the year 1799 or 9999-12-31 for "no value". The DTO side holds
 * nulls instead, and each conversion swaps one form for the other. DataSet-valued properties go
 * through the Map extension with the table name "Dati". A null model converts to a null DTO, but a
 * null DTO converts to a new default model, never to null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeGenerali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Commissione;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

#region "Servizi Elettorale"

#region "Anagrafica sezioni"

/// <summary>
/// Element order is fixed explicitly from 0 to 29, so moving or renumbering an Order value changes
/// the XML sequence that SOAP clients see.
/// </summary>
[XmlType(Namespace = NS.Protocol)]
public class AnagraficaSezione : CommonServiceModels.IData
{
    #region Data
    [XmlElement(Order = 0)]
    public int IDRevisione { get; set; }

    [XmlElement(Order = 1)]
    public bool SeggioSpeciale { get; set; }

    [XmlElement(Order = 2)]
    public DataSet DettagliPianoSezione { get; set; }

    [XmlElement(Order = 3)]
    public int Codice { get; set; }

    [XmlElement(Order = 4)]
    public string Descrizione { get; set; }

    [XmlElement(Order = 5)]
    public string Indirizzo { get; set; }

    [XmlElement(Order = 6)]
    public string Localita { get; set; }

    [XmlElement(Order = 7)]
    public string EuropeoParlamento { get; set; }

    [XmlElement(Order = 8)]
    public string EuropeoCollegio { get; set; }

    [XmlElement(Order = 9)]
    public string Senato { get; set; }

    [XmlElement(Order = 10)]
    public string SenatoCollegio { get; set; }

    [XmlElement(Order = 11)]
    public string Deputati { get; set; }

    [XmlElement(Order = 12)]
    public string DeputatiCollegio { get; set; }

    [XmlElement(Order = 13)]
    public string Regionali { get; set; }

    [XmlElement(Order = 14)]
    public string RegionaliCollegio { get; set; }

    [XmlElement(Order = 15)]
    public string Provinciali { get; set; }

    [XmlElement(Order = 16)]
    public string ProvincialiCollegio { get; set; }

    [XmlElement(Order = 17)]
    public string Circoscrizionali { get; set; }

    [XmlElement(Order = 18)]
    public string CircoscrizionaliCollegio { get; set; }

    [XmlElement(Order = 19)]
    public bool Disattiva { get; set; }

    [XmlElement(Order = 20)]
    public int AreaCircolazione_Codice { get; set; }

    [XmlElement(Order = 21)]
    public int Civico { get; set; }

    [XmlElement(Order = 22)]
    public string Barrato { get; set; }

    [XmlElement(Order = 23)]
    public string Scala { get; set; }

    [XmlElement(Order = 24)]
    public string Piano { get; set; }

    [XmlElement(Order = 25)]
    public string CivicoInterno { get; set; }

    [XmlElement(Order = 26)]
    public string EuropeoParlamentoANPR { get; set; }

    [XmlElement(Order = 27)]
    public string SenatoANPR { get; set; }

    [XmlElement(Order = 28)]
    public string DeputatiANPR { get; set; }

    [XmlElement(Order = 29)]
    public string RegionaliANPR { get; set; }
    #endregion

    /// <summary>
    /// Integer fields turn into null when they are not positive, so Civico 0 or -3 becomes null
    /// while 12 stays 12. Only Barrato through RegionaliANPR turn "" into null. Indirizzo, Localita
    /// and the other constituency strings pass through as they are, so "" stays "".
    /// </summary>
    public static implicit operator AnagraficaSezioneDTO? (AnagraficaSezione d)
    {
        // A null model yields a null DTO, which the nullable return type permits.
        if (d == null)
            return null;

        return new AnagraficaSezioneDTO()
        {
            IDRevisione = d.IDRevisione > 0 ? d.IDRevisione : null,
            SeggioSpeciale = d.SeggioSpeciale,
            DettagliPianoSezione = d.DettagliPianoSezione.Map<DettaglioPianoSezioneRowDTO>("Dati"),
            Codice = d.Codice,
            Descrizione = d.Descrizione,
            Indirizzo = d.Indirizzo,
            Localita = d.Localita,
            EuropeoParlamento = d.EuropeoParlamento,
            EuropeoCollegio = d.EuropeoCollegio,
            Senato = d.Senato,
            SenatoCollegio = d.SenatoCollegio,
            Deputati = d.Deputati,
            DeputatiCollegio = d.DeputatiCollegio,
            Regionali = d.Regionali,
            RegionaliCollegio = d.RegionaliCollegio,
            Provinciali = d.Provinciali,
            ProvincialiCollegio = d.ProvincialiCollegio,
            Circoscrizionali = d.Circoscrizionali,
            CircoscrizionaliCollegio = d.CircoscrizionaliCollegio,
            Disattiva = d.Disattiva,
            AreaCircolazione_Codice = d.AreaCircolazione_Codice > 0 ? d.AreaCircolazione_Codice : null,
            Civico = d.Civico > 0 ? d.Civico : null,
            Barrato = d.Barrato == "" ? null : d.Barrato,
            Scala = d.Scala == "" ? null : d.Scala,
            Piano = d.Piano == "" ? null : d.Piano,
            CivicoInterno = d.CivicoInterno == "" ? null : d.CivicoInterno,
            EuropeoParlamentoANPR = d.EuropeoParlamentoANPR == "" ? null : d.EuropeoParlamentoANPR,
            SenatoANPR = d.SenatoANPR == "" ? null : d.SenatoANPR,
            DeputatiANPR = d.DeputatiANPR == "" ? null : d.DeputatiANPR,
            RegionaliANPR = d.RegionaliANPR == "" ? null : d.RegionaliANPR
        };
    }

    /// <summary>
    /// This reverses the operator above by turning nulls into 0 or "". Descrizione gets no default,
    /// so a null stays null. A round trip is not symmetric for every field: Civico null becomes 0
    /// and then null again, but Indirizzo null becomes "" and stays "" on the way back.
    /// </summary>
    public static implicit operator AnagraficaSezione(AnagraficaSezioneDTO d)
    {
        // A null DTO gives a model with every property at its default: ints 0, bools false,
        // strings and the DataSet null. It does not give null.
        if (d == null)
            return new();

        // A missing row list is replaced with an empty list before mapping, so Map always receives
        // a list even when the DTO has no rows.
        return new AnagraficaSezione()
        {
            IDRevisione = d.IDRevisione ?? 0,
            SeggioSpeciale = d.SeggioSpeciale,
            DettagliPianoSezione = (d.DettagliPianoSezione ?? new List<DettaglioPianoSezioneRowDTO>()).Map<DettaglioPianoSezioneRowDTO>("Dati", true),
            Codice = d.Codice,
            Descrizione = d.Descrizione,
            Indirizzo = d.Indirizzo ?? "",
            Localita = d.Localita ?? "",
            EuropeoParlamento = d.EuropeoParlamento ?? "",
            EuropeoCollegio = d.EuropeoCollegio ?? "",
            Senato = d.Senato ?? "",
            SenatoCollegio = d.SenatoCollegio ?? "",
            Deputati = d.Deputati ?? "",
            DeputatiCollegio = d.DeputatiCollegio ?? "",
            Regionali = d.Regionali ?? "",
            RegionaliCollegio = d.RegionaliCollegio ?? "",
            Provinciali = d.Provinciali ?? "",
            ProvincialiCollegio = d.ProvincialiCollegio ?? "",
            Circoscrizionali = d.Circoscrizionali ?? "",
            CircoscrizionaliCollegio = d.CircoscrizionaliCollegio ?? "",
            Disattiva = d.Disattiva,
            AreaCircolazione_Codice = d.AreaCircolazione_Codice ?? 0,
            Civico = d.Civico ?? 0,
            Barrato = d.Barrato ?? "",
            Scala = d.Scala ?? "",
            Piano = d.Piano ?? "",
            CivicoInterno = d.CivicoInterno ?? "",
            EuropeoParlamentoANPR = d.EuropeoParlamentoANPR ?? "",
            SenatoANPR = d.SenatoANPR ?? "",
            DeputatiANPR = d.DeputatiANPR ?? "",
            RegionaliANPR = d.RegionaliANPR ?? ""
        };
    }
}
#endregion

#region "Cittadini Penali"
/// <summary>
/// Element order runs from 0 to 8. DateTime and int fields carry placeholder values that the
/// operators below translate to and from null.
/// </summary>
[XmlType(Namespace = NS.Protocol)]
public class ElettoraleCittadinoPenale : CommonServiceModels.IData
{
    #region Data
    [XmlElement(Order = 0)]
    public int ID { get; set; }

    [XmlElement(Order = 1)]
    public int IDCittadino { get; set; }

    [XmlElement(Order = 2)]
    public string Motivo { get; set; }

    [XmlElement(Order = 3)]
    public string Attestazione { get; set; }

    [XmlElement(Order = 4)]
    public DateTime Data { get; set; }

    [XmlElement(Order = 5)]
    public int ComuneTribunale { get; set; }

    [XmlElement(Order = 6)]
    public DateTime DataScadenza { get; set; }

    [XmlElement(Order = 7)]
    public bool Perpetuo { get; set; }

    [XmlElement(Order = 8)]
    public bool EscludiGiudiciPopolari { get; set; }
    #endregion

    /// <summary>
    /// Any Data in the year 1799 becomes null, not only 1 January. For example, 1799-06-15 also
    /// maps to null. ComuneTribunale becomes null only when it is exactly 0, so negative values are
    /// kept. DataScadenza and IDCittadino are copied as they are, with no placeholder check.
    /// </summary>
    public static implicit operator ElettoraleCittadinoPenaleDTO? (ElettoraleCittadinoPenale d)
    {
        // A null model yields a null DTO.
        if (d == null)
            return null;

        return new ElettoraleCittadinoPenaleDTO()
        {
            ID = d.ID,
            IDCittadino = d.IDCittadino,
            Motivo = d.Motivo,
            Attestazione = d.Attestazione,
            Data = d.Data.Year != 1799 ? d.Data : null,
            ComuneTribunale = d.ComuneTribunale != 0 ? d.ComuneTribunale : null,
            DataScadenza = d.DataScadenza,
            Perpetuo = d.Perpetuo,
            EscludiGiudiciPopolari = d.EscludiGiudiciPopolari
        };
    }

    /// <summary>
    /// A null Data becomes 1799-01-01, which the operator above turns back into null. A null
    /// DataScadenza becomes 9999-12-31, which is not translated back, so a round trip gives that
    /// date instead of null. IDCittadino null becomes 0 and also comes back as 0.
    /// </summary>
    public static implicit operator ElettoraleCittadinoPenale(ElettoraleCittadinoPenaleDTO d)
    {
        // A null DTO gives a default model whose DateTime fields are DateTime.MinValue, not the
        // 1799 placeholder.
        if (d == null)
            return new();

        return new ElettoraleCittadinoPenale()
        {
            ID = d.ID,
            IDCittadino = d.IDCittadino ?? 0,
            Motivo = d.Motivo,
            Attestazione = d.Attestazione,
            Data = d.Data ?? new DateTime(1799, 1, 1),
            ComuneTribunale = d.ComuneTribunale ?? 0,
            DataScadenza = d.DataScadenza ?? new DateTime(9999, 12, 31),
            Perpetuo = d.Perpetuo,
            EscludiGiudiciPopolari = d.EscludiGiudiciPopolari
        };
    }
}
#endregion

#region "Elettorali ComponenteCommissione"
/// <summary>
/// Wraps one DataSet of commission members, and its Order 0 element is the whole payload.
/// </summary>
[XmlType(Namespace = NS.Protocol)]
public class ElettoraleCommissione : CommonServiceModels.IData
{
    #region Data
    [XmlElement(Order = 0)]
    public DataSet Componenti { get; set; }
    #endregion

    /// <summary>
    /// The member rows are read from the DataSet through Map with the table name "Dati", the same
    /// name the reverse operator passes when building it.
    /// </summary>
    public static implicit operator ElettoraleCommissioneDTO?(ElettoraleCommissione d)
    {
        if (d == null)
            return null;

        return new ElettoraleCommissioneDTO()
        {
            Componenti = d.Componenti.Map<ComponentiDTO>("Dati")
        };
    }

    /// <summary>
    /// A null member list is swapped for an empty one before mapping, so Map always gets a list to
    /// build the DataSet from.
    /// </summary>
    public static implicit operator ElettoraleCommissione(ElettoraleCommissioneDTO d)
    {
        // A null DTO gives a model whose Componenti DataSet is null.
        if (d == null)
            return new();

        return new ElettoraleCommissione()
        {
            Componenti = (d.Componenti ?? new List<ComponentiDTO>()).Map<ComponentiDTO>("Dati", true)
        };
    }
}

#endregion

#region "Elettorali Liste Generali"
/// <summary>
/// Uses DataContract serialization rather than XmlType. Under DataContractSerializer, members
/// without an Order come first, then the ordered ones, so ID is emitted before GeneraleProgressivo.
/// IsRequired makes deserialization fail when either element is absent.
/// </summary>
[DataContract(Name = "ElettoraleListaGenerale", Namespace = NS.Protocol)]
public class ElettoraleListaGenerale : CommonServiceModels.IData
{
    #region Data
    [DataMember(IsRequired = true)]
    public int ID { get; set; }

    [DataMember(IsRequired = true, Order = 1)]
    public int GeneraleProgressivo { get; set; }
    #endregion

    /// <summary>
    /// The fields are copied one to one, with no placeholder-to-null translation, so 0 stays 0.
    /// </summary>
    public static implicit operator ElettoraleListaGeneraleDTO? (ElettoraleListaGenerale d)
    {
        if (d == null)
            return null;

        return new ElettoraleListaGeneraleDTO()
        {
            ID = d.ID,
            GeneraleProgressivo = d.GeneraleProgressivo,
        };
    }

    /// <summary>
    /// A null DTO gives a model with both fields at 0 rather than null.
    /// </summary>
    public static implicit operator ElettoraleListaGenerale(ElettoraleListaGeneraleDTO d)
    {
        if (d == null)
            return new();

        return new ElettoraleListaGenerale()
        {
            ID = d.ID,
            GeneraleProgressivo = d.GeneraleProgressivo,
        };
    }
}
#endregion

#region "Elettorali Liste Sezionali"
/// <summary>
/// The three members without an Order are serialized first in alphabetical order (IDListaGenerale,
/// IDSezione, SezionaleProgressivo), and ID with Order 3 comes last. Adding a member without an
/// Order would place it among the first group.
/// </summary>
[DataContract(Name = "ElettoraleListaSezionale", Namespace = NS.Protocol)]
public class ElettoraleListaSezionale : CommonServiceModels.IData
{
    #region Data
    [DataMember(IsRequired = true)]
    public int IDListaGenerale { get; set; }

    [DataMember(IsRequired = true)]
    public int IDSezione { get; set; }

    [DataMember(IsRequired = true)]
    public int SezionaleProgressivo { get; set; }

    [DataMember(IsRequired = true, Order = 3)]
    public int ID { get; set; }
    #endregion

    /// <summary>
    /// A plain field-by-field copy. Unlike the XmlType models, no values are converted to or from
    /// null.
    /// </summary>
    public static implicit operator ElettoraleListaSezionaleDTO? (ElettoraleListaSezionale d)
    {
        if (d == null)
            return null;

        return new ElettoraleListaSezionaleDTO()
        {
            IDListaGenerale = d.IDListaGenerale,
            IDSezione = d.IDSezione,
            SezionaleProgressivo = d.SezionaleProgressivo,
            ID = d.ID,
        };
    }

    /// <summary>
    /// A null DTO gives a model with all four integers at 0, which still satisfies IsRequired on
    /// the wire because the elements are written.
    /// </summary>
    public static implicit operator ElettoraleListaSezionale(ElettoraleListaSezionaleDTO d)
    {
        if (d == null)
            return new();

        return new ElettoraleListaSezionale()
        {
            IDListaGenerale = d.IDListaGenerale,
            IDSezione = d.IDSezione,
            SezionaleProgressivo = d.SezionaleProgressivo,
            ID = d.ID,
        };
    }
}
#endregion
#endregion
