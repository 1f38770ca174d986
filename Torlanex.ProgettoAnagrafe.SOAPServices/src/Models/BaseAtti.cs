/*
 * Holds the values shared by act requests sent over SOAP: the ANPR flag, correction options,
 * dates, notes, procedure start data and identifiers. It converts them to and from BaseAttiDTO.
 * The conversion to the DTO copies values as they are, including nulls, and returns null for a
 * null input. The conversion from the DTO returns an empty BaseAtti for a null input and fills
 * missing options, procedure and notes with empty values, so the two directions are not exact
 * inverses.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class BaseAtti
{
    #region Properties

    /// <summary>
    /// Comunica l'atto ad Anagrafe Nazionale Popolazione Residente
    /// </summary>
    [XmlElement(Order = 0)]
    public bool InvioANPR { get; set; }

    /// <summary>
    /// Options for ANPR corrections
    /// </summary>
    [XmlElement(Order = 1)]
    public OpzioniANPRRettifiche? OpzioniANPRRettifiche { get; set; }

    /// <summary>
    /// Comunication date
    /// </summary>
    [XmlElement(Order = 2)]
    public DateTime DataComunicazione { get; set; }

    /// <summary>
    /// Notes
    /// </summary>
    [XmlElement(Order = 3)]
    public string? Note { get; set; }

    /// <summary>
    /// Start date
    /// </summary>
    [XmlElement(Order = 4)]
    public DateTime DataInizio { get; set; }

    /// <summary>
    /// Procedure startup information data
    /// </summary>
    [XmlElement(Order = 5)]
    public DatiAvvioProcedimento? Procedimento { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    [XmlElement(Order = 6)]
    public int ID { get; set; }

    /// <summary>
    /// Copied unchanged in both directions. An absent XML element leaves it at 0.
    /// </summary>
    [XmlElement(Order = 7)]
    public int IdANPRRichiestaOnline { get; set; }

    #endregion
    #region Map DTO ? Service Model :  DTO ? Service Model 

    /// <summary>
    /// OpzioniANPRRettifiche and Procedimento are assigned across different types, which relies on
    /// conversion operators defined on those types.
    /// </summary>
    public static implicit operator BaseAttiDTO?(BaseAtti? d)
    {
        if (d == null)
        {
            return null;
        }

        return new BaseAttiDTO
        {
            InvioANPR = d.InvioANPR,
            OpzioniANPRRettifiche = d.OpzioniANPRRettifiche,
            DataComunicazione = d.DataComunicazione,
            Note = d.Note,
            DataInizio = d.DataInizio,
            Procedimento = d.Procedimento,
            ID = d.ID,
            IdANPRRichiestaOnline = d.IdANPRRichiestaOnline
        };
    }


    /// <summary>
    /// A null options value becomes a new empty OpzioniANPRRettificheDTO, so a round trip turns
    /// null into an empty object. Procedimento gets the same treatment, and a null Note becomes "".
    /// </summary>
    public static implicit operator BaseAtti?(BaseAttiDTO? d)
    {
        return d == null
            ? new BaseAtti()
            : new BaseAtti
            {
                InvioANPR = d.InvioANPR,
                OpzioniANPRRettifiche = d.OpzioniANPRRettifiche ?? new OpzioniANPRRettificheDTO(),
                DataComunicazione = d.DataComunicazione,
                Note = d.Note ?? "",
                DataInizio = d.DataInizio,
                Procedimento = d.Procedimento ?? new DatiAvvioProcedimentoDTO(),
                ID = d.ID,
                IdANPRRichiestaOnline = d.IdANPRRichiestaOnline
            };
    }


    #endregion
}
