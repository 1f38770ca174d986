/*
 * The citizenship, marriage, death, birth, separation and civil-union transcription models inherit
 * these six properties and add their own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

/// <summary>
/// Classe padre di tutti gli atti di trascrizione
/// </summary>
public class ModelTrascrizioneDTO : BaseDTO
{
    public string TipoDichiarazione { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string TestoLibero { get; set; }
    public ModelEnteDichiaranteDTO AutoritaMittente { get; set; }
    public ModelAttoEsteroDTO Atto { get; set; }
    public ModelAttoEsteroDTO AttoEstero { get; set; }
}
