/*
 * Describes a property regime: its type, whether it rests on a notarial deed, the notary's name
 * and district, the deed date and a law reference.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelRegimePatrimonialeDTO : BaseDTO
{
    public string Tipo { get; set; }
    public bool AttoNotarile { get; set; }
    public string NomeNotaio { get; set; }
    public string CognomeNotaio { get; set; }
    public string DistrettoNotarile { get; set; }
    public DateTime DataAttoNotarile { get; set; }
    public string Legge { get; set; }
}
