/*
 * Holds print setup choices: separate Impostazioni and Occhiello values for the standard and A4
 * output, a position, a page number, and NascondiFormuleModificate, which is true by default.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

public class PredisposizioneStampaForm
{
    public ImpostazioniStampa Impostazioni { get; set; }
    public TipoPosizione Posizione { get; set; }
    public TipoOcchiello Occhiello { get; set; }
    public TipoOcchiello OcchielloA4 { get; set; }
    public ImpostazioniStampa ImpostazioniStampaA4 { get; set; }
    public int Pagina { get; set; }
    public Boolean NascondiFormuleModificate { get; set; } = true;
}
