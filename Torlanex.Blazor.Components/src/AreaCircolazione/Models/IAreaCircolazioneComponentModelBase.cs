/*
 * Pairs a selected AreaCircolazioneDtoBase with Indirizzo, Barrato, Scala, Piano, Interno and CAP
 * strings; Civico alone is a nullable int, so it may stay unset.
 */
using Torlanex.Core.Models.Territorio;

namespace Torlanex.Blazor.Components.AreaCircolazione.Models;

public interface IAreaCircolazioneComponentModelBase
{
    AreaCircolazioneDtoBase AreaCircolazione { get; set; }
    
    public string Indirizzo { get; set; }

    public int? Civico { get; set; }

    public string Barrato { get; set; }

    public string Scala { get; set; }

    public string Piano { get; set; }

    public string Interno { get; set; }

    public string CAP { get; set; }
    
}
