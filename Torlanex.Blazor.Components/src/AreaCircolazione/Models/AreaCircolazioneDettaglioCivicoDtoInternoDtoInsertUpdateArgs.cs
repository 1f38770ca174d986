/*
 * Carries the fields sent to insert or update an interno: Scala, Piano, Interno and Note as
 * strings, and IDCivico as a required int.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.Core.Models;

namespace Torlanex.Blazor.Components.AreaCircolazione.Models;

public class AreaCircolazioneDettaglioCivicoDtoInternoDtoInsertUpdateArgs : SerializableClass
{
    public virtual string Scala { get; set; }
    
    public virtual string Piano { get; set; }
    
    public virtual string Interno { get; set; }
    
    public virtual string Note { get; set; }
    
    [Required(ErrorMessage = "Campo obbligatorio")]
    public int IDCivico { get; set; }
}
