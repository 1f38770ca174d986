/*
 * Choices when closing the current draft: cancel the close, only save, discard recent edits,
 * confirm definitively, send to or cancel on ANSC, or print. Implicit values run from 0 to 6 in
 * that order.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    /// <summary>
    /// The 'PredisposizioneChiusura'.
    /// </summary>
    public enum PredisposizioneChiusura
    {
        [Display(Name = "Annulla la Chiusura")]
        Annulla,
        [Display(Name = "Solo Memorizzazione")]
        SoloMemorizzazione,
        [Display(Name = "Abbandona la Redazione Corrente e le ultime modifiche")]
        NessunaMemorizzazione,
        [Display(Name = "Conferma Definitiva")]
        ConfermaDefinitiva,
        [Display(Name = "Invia Su ANSC")]
        InviaANSC,
        [Display(Name = "Annulla ANSC")]
        AnnullaANSC,
        [Display(Name = "Stampa")]
        Stampa
    }
}
