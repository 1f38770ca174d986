/*
 * Minimal row holding a revision ID and its list type as an int.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class IDRevisioneByRaggruppamentoRowDTO : BaseDTO {
	public int ID { get; set; } = default!;

	public int TipoLista { get; set; } = default!;
}
