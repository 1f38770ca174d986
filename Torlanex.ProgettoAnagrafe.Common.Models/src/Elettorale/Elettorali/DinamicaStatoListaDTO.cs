/*
 * Reports a Dinamica phase; it is nullable, so the phase may be absent.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class DinamicaStatoListaDTO : BaseDTO {
	public DinamicaFase? Fase { get; set; } = default!;
}
