/*
 * Describes a person involved in an act: two identifiers, personal data, birth and residence
 * places each given as an id plus a name or code, civil status, nationality and notes. It also
 * carries the roles the person plays and links to identity-document and contact records.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelSoggettoDTO : BaseDTO
{
    public string Id { get; set; }
    public string Idsoggettoanpr { get; set; }

    #region Generalit�
    public string CodiceFiscale { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Sesso { get; set; }
    public string DescrizioneSesso { get; set; }
    /// <summary>
    /// This is non-nullable, so an unknown birth date reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Datanascita { get; set; }
    public string IdComuneNascita { get; set; }
    public string NomeComuneNascita { get; set; }
    public string IdProvinciaNascita { get; set; }
    public string SiglaProvinciaNascita { get; set; }
    public string IdStatoNascita { get; set; }
    public string NomeStatoNascita { get; set; }
    public string IdComuneResidenza { get; set; }
    public string NomeComuneResidenza { get; set; }
    public string IdProvinciaResidenza { get; set; }
    public string SiglaProvinciaResidenza { get; set; }
    public string IdStatoResidenza { get; set; }
    public string NomeStatoResidenza { get; set; }
    public string IndirizzoResidenza { get; set; }
    public string IdStatoCivile { get; set; }
    public string Descrizionestatocivile { get; set; }
    public string TipoImpedimento { get; set; }
    public string IdNazionalita { get; set; }
    public string Nazionalita { get; set; }
    public string Note { get; set; }
    #endregion

    /// <summary>
    /// These are three independent flags, so one person can be declarant, appearing party and
    /// signatory at the same time.
    /// </summary>
    public bool FlagDichiarante { get; set; }
    public bool FlagComparente { get; set; }
    public bool FlagFirmatario { get; set; }

    public ModelDocumentoRiconoscimentoDTO DocumentoRiconoscimento { get; set; }

    /// <summary>
    /// Recapito groups the person's Email and Pec addresses.
    /// </summary>
    public ModelRecapitoDTO Recapito { get; set; }

    public ModelRecapitoDTO LocalitaEsteraNascita { get; set; }
}
