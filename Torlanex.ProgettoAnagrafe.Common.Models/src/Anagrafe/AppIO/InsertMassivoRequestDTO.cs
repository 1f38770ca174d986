/*
 * Wraps a list of NotificaAppIODatiInsertArgsDTO items so that many of them travel in one request.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;

public class InsertMassivoRequestDTO : BaseDTO {
    public List<NotificaAppIODatiInsertArgsDTO> Dati { get; set; }
}
