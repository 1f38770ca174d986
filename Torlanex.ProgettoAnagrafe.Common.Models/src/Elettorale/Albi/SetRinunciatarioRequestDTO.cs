/*
 * Marks a poll worker as declining for one election, and names the substitute, the kind of refusal
 * and whether it is justified.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;

public class SetRinunciatarioRequestDTO : BaseDTO
{
    public int IDElezione { get; set; }

    [Display(Name = "Scrutatore Rinunciatario")]
    public int IDCittadino { get; set; }

    /// <summary>
    /// The Display labels rename the two citizen ids to Scrutatore Rinunciatario and Supplente for
    /// the form.
    /// </summary>
    [Display(Name = "Supplente")]
    public int IDCittadinoSupplente { get; set; }

    [Display(Name = "Tipo")]
    public TipoRinunciatario Rinunciatario { get; set; }

    [Display(Name = "Rinunciatario Giustificato")]
    public bool RinunciatarioGiustificato { get; set; }
}
