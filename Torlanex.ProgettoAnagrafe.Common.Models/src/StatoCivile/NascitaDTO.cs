/*
 * Holds the data of a birth record: declaration type, filiation, birth place and date, the
 * newborn's name and sex, and people referenced by integer id. It also keeps parent names as plain
 * strings and flags that exclude detail sections. Display attributes label the properties that
 * carry them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class NascitaDTO : BaseDTO
{
    public TipoDichiarazione Dichiarazione { get; set; }

    public bool HasRecordRead { get; set; }

    public TipoStatoAnsc StatoAnsc { get; set; }

    public int IDAtto { get; set; }

    public TipoFiliazione Filiazione { get; set; }

    [Display(Name = "Luogo di Nascita")]
    public int IDLuogoEvento { get; set; }

    [Display(Name = "Bambino Presentato")]
    public bool BambinoPresentato { get; set; }

    [Display(Name = "Accertamento Nascita")]
    public string AccertamentoNascita { get; set; }

    public TipoParto Parto { get; set; }

    [Display(Name = "Vitalit�")]
    public TipoVitalita Vitalita { get; set; }

    /// <summary>
    /// People are linked by int id, so an unset link is 0, and IDFiglio1 to IDFiglio4 give at most
    /// four child slots.
    /// </summary>
    public int IDDichiarante { get; set; }

    public int IDPadre { get; set; }

    public int IDMadre { get; set; }

    public int IDNascituro { get; set; }

    public int IDFiglio1 { get; set; }

    public int IDFiglio2 { get; set; }

    public int IDFiglio3 { get; set; }

    public int IDFiglio4 { get; set; }

    /// <summary>
    /// The old and new data for a change of personal details are held as two separate subject ids.
    /// </summary>
    public int IDSoggettoCambioGeneralitaVecchiDati { get; set; }

    public int IDSoggettoCambioGeneralitaNuoviDati { get; set; }

    public string Cognome { get; set; }

    public string Nome { get; set; }

    public TipoSesso Sesso { get; set; }

    /// <summary>
    /// Unlike DataDecesso in MorteDTO, this is non-nullable, so an unset birth date reads as
    /// DateTime.MinValue.
    /// </summary>
    [Display(Name = "Data/Ora")]
    public DateTime NascitaData { get; set; }

    [Display(Name = "Validit� Data di Nascita")]
    public TipoData NascitaDataTipo { get; set; }

    [Display(Name = "Note sulla Data")]
    public string NascitaDataNote { get; set; }

    [Display(Name = "Comune di Nascita")]
    public int NascitaComune { get; set; }

    public string Cittadinanza { get; set; }

    [Display(Name = "E' una dichiarazione Tardiva")]
    public bool TardivaDichiarazione { get; set; }

    [Display(Name = "Denominazione Luogo Evento")]
    public string DenominazioneLuogoEvento { get; set; }

    public bool EscludiDettagliNascita { get; set; }

    public bool EscludiNascituro { get; set; }

    public bool EscludiRaccordoStatoCivile { get; set; }

    public bool EscludiD7A { get; set; }

    [Display(Name = "Altri Nomi")]
    public string AltriNomi { get; set; }

    /// <summary>
    /// Parent names are kept as strings beside IDPadre and IDMadre, and no code here keeps the two
    /// in step.
    /// </summary>
    public string PadreCognome { get; set; }

    public string PadreNome { get; set; }

    public string MadreCognome { get; set; }

    public string MadreNome { get; set; }
}
