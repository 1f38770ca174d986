/*
 * Holds one comparison entry for a census questionnaire. It combines four enum classifications
 * with an optional new address.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class DatiConfrontoDTO : BaseDTO
{
    public TipoCensimento Tipologia { get; set; }
    public string? Questionario { get; set; }
    public int ID { get; set; }
    public TipoConfronto Confronto { get; set; }
    public StatoComunicato Comunicato { get; set; }
    public TipoMotivo Motivo { get; set; }
    /// <summary>
    /// May be null when no replacement address comes with the entry, while each enum property
    /// defaults to its zero value.
    /// </summary>
    public AreaCircolazioneDefinizioneDTO? NuovoIndirizzo { get; set; }
}
