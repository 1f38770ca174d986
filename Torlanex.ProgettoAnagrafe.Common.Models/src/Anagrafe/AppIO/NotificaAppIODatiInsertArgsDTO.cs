/*
 * Extends NotificheAppIODatiInsertArgsDTO with one TipoNotifica value, so each item states its
 * Tipo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;

public class NotificaAppIODatiInsertArgsDTO : NotificheAppIODatiInsertArgsDTO {
    public TipoNotifica Tipo { get; set; }
}
