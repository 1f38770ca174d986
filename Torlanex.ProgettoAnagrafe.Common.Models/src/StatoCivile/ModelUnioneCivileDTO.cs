/*
 * Holds the data for celebrating a civil union: the place, date and time, and the officiant both
 * as names and as a subject record. It also holds two constitution certificates, each party's
 * impediments, up to four witnesses, the municipal secretary, birth records, opposition and
 * authorisation measures, and the property regime. The last group covers danger-of-life checks,
 * delegation from another municipality and impediment records.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelUnioneCivileDTO : BaseDTO
{
    // Luogo evento unione civile
    public ModelLuogoDTO LuogoCelebrazione { get; set; }

    // Dati evento unione civile
    public DateTime DataEvento { get; set; }
    /// <summary>
    /// Hour and minute are separate strings kept apart from the DataEvento date, so a full
    /// timestamp has to be built from all three.
    /// </summary>
    public string OraEvento { get; set; }
    public string MinutoEvento { get; set; }
    public string Officiante { get; set; }
    public string CognomeOfficiante { get; set; }
    public string NomeOfficiante { get; set; }
    public ModelSoggettoDTO OfficianteEvento { get; set; }

    // Certificato Unione Civile
    public ModelCertificatoUnioneCivileDTO CertificatoCostituzione1 { get; set; }
    public ModelCertificatoUnioneCivileDTO CertificatoCostituzione2 { get; set; }

    // Impedimento Coniuge 1
    public string ComprensioneConiuge1 { get; set; }
    public string MotivoImpedimentoScritturaConiuge1 { get; set; }
    // Impedimento Coniuge 2
    public string ComprensioneConiuge2 { get; set; }
    public string MotivoImpedimentoScritturaConiuge2 { get; set; }

    // Testimoni
    public string NumeroTestimoni { get; set; }
    /// <summary>
    /// The four witness slots are fixed, while NumeroTestimoni above is a string, and no code here
    /// links the count to how many slots are filled.
    /// </summary>
    public ModelSoggettoDTO Testimone1 { get; set; }
    public ModelSoggettoDTO Testimone2 { get; set; }
    public ModelSoggettoDTO Testimone3 { get; set; }
    public ModelSoggettoDTO Testimone4 { get; set; }

    // Segretario Comunale
    public string RuoloSegretario { get; set; }
    public ModelSoggettoDTO SegretarioComunale { get; set; }

    public ModelAttoCollegatoDTO AttoNascitaConiuge1 { get; set; }
    public ModelAttoCollegatoDTO AttoNascitaConiuge2 { get; set; }

    /// <summary>
    /// Each opposition flag is paired with the measure record that goes with it.
    /// </summary>
    public bool RigettoOpposizione { get; set; }
    public ModelEnteDichiaranteDTO ProvvedimentoRigettoOpposizione { get; set; }
    public bool EstintaOpposizione { get; set; }
    public ModelEnteDichiaranteDTO ProvvedimentoEstinzioneOpposizione { get; set; }

    public ModelEnteDichiaranteDTO AutorizzazioneDifettoEta { get; set; }
    public ModelEnteDichiaranteDTO AutorizzazioneParentela { get; set; }

    public ModelRegimePatrimonialeDTO RegimePatrimoniale { get; set; }

    /// <summary>
    /// The danger-of-life flag and the will assessment each exist once per party, following the
    /// same Coniuge1/Coniuge2 pattern as the impediments above.
    /// </summary>
    public bool Coniuge1InPericoloVita { get; set; }
    public string AccertamentoVolontaConiuge1 { get; set; }
    public bool Coniuge2InPericoloVita { get; set; }
    public string AccertamentoVolontaConiuge2 { get; set; }

    public string ComuneDelegante { get; set; }
    public string NomeComuneDelegante { get; set; }
    public string IdProvinciaComuneDelegante { get; set; }
    public string SiglaProvinciaComuneDelegante { get; set; }
    public DateTime DataDelega { get; set; }
    public string TestoDelega { get; set; }

    public string SoggettoImpedimentoCivile { get; set; }
    /// <summary>
    /// Impediment records are kept per party as Sposo and Sposa, and once more below for a generic
    /// impediment.
    /// </summary>
    public ModelImpedimentoDTO ImpedimentoSposo { get; set; }
    public ModelImpedimentoDTO ImpedimentoSposa { get; set; }

    public string ImpedimentoGenerico { get; set; }
    public ModelImpedimentoDTO SoggettoImpedimentoGenerico { get; set; }
}
