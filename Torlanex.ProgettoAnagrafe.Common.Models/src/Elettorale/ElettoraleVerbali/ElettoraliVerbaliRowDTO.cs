/*
 * List row of an electoral report holding the ID, the type as text, the date, the number and the
 * name of the electoral officer, labelled "Ufficiale Elettorale".
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;

public class ElettoraliVerbaliRowDTO : BaseDTO
{
    public int ID { get; set; }
    public string Tipo { get; set; }
    public DateTime Data { get; set; }
    public int Numero { get; set; }

    [Display(Name = "Ufficiale Elettorale")]
    public string UfficialeElettorale { get; set; }
}
