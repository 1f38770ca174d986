/*
 * Main citizen row for registry lists: identity, parents, citizenship, residence and address,
 * fiscal code, family and nucleus links, marriage and death data. Two implicit operators convert
 * it to and from CittadinoAnagrafeMaiResidentiRowDTO, so either type can be assigned where the
 * other is expected. Both operators return null for a null source. Fields the other type lacks are
 * dropped on the way out and come back as defaults, so a round trip is lossy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoAnagrafeRowDTO : BaseDTO {

        public int Codice { get; set; }
        [Display(Name = "Status Liste")]
        public string StatusListe { get; set; }
        [Display(Name = "ID Anpr")]
        public int? IDAnpr { get; set; }
        public string Tipo { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }
        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }

        public string Sesso { get; set; }
        [Display(Name = "Padre Cognome")]
        public string PadreCognome { get; set; }
        [Display(Name = "Padre Nome")]
        public string PadreNome { get; set; }
        [Display(Name = "Madre Cognome")]
        public string MadreCognome { get; set; }
        [Display(Name = "Madre Nome")]
        public string MadreNome { get; set; }

        public string Cittadinanza { get; set; }

        [Display(Name = "Data Inizio Residenza")]
        public DateTime? DataInizioResidenza { get; set; }
        /// <summary>
        /// Held as a bool here but as an int on CittadinoAnagrafeMaiResidentiRowDTO; the operators
        /// map nonzero to true and true to 1.
        /// </summary>
        [Display(Name = "Pratica In Corso")]
        public bool PraticaInCorso { get; set; }

        public string Toponimo { get; set; }
        [Display(Name = "Area Circolazione")]
        public string AreaCircolazione { get; set; }

        public int Civico { get; set; }

        public string Barrato { get; set; }

        public string AlBarrato { get; set; }

        public string Scala { get; set; }

        public string Piano { get; set; }
        public string Interno { get; set; }

        public string Quartiere { get; set; }

        /// <summary>
        /// Nullable int here and a string on the mai residenti row; null maps to null in both
        /// directions, and Circoscrizione follows the same rule.
        /// </summary>
        public int? Frazione { get; set; }

        public int? Circoscrizione { get; set; }

        [Display(Name = "Descrizione Cittadinanza")]
        public string DescrizioneCittadinanza { get; set; }
        public string Descrizione { get; set; }

        [Display(Name = "Comune Nascita")]
        public string ComuneNascita { get; set; }
        [Display(Name = "Relazione Parentela")]
        public string RelazioneParentela { get; set; }

        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; }
        [Display(Name = "Codice Famiglia")]
        public int? CodiceFamiglia { get; set; }

        /// <summary>
        /// IDNucleo and CodiceFamiglia are nullable and, like the other fields missing from the mai
        /// residenti row, stay null after a conversion from it.
        /// </summary>
        public int? IDNucleo { get; set; }

        /// <summary>
        /// Neither conversion carries ConfermaPreliminare, so it is false on any row built from
        /// CittadinoAnagrafeMaiResidentiRowDTO.
        /// </summary>
        [Display(Name = "Conferma Preliminare")]
        public bool ConfermaPreliminare { get; set; }

        [Display(Name = "Data Matrimonio")]
        public DateTime? DataMatrimonio { get; set; }

        [Display(Name = "Data Decesso")]
        public DateTime? DataDecesso { get; set; }
        [Display(Name = "Comune Decesso")]
        public string ComuneDecesso { get; set; }
        public string IUN { get; set; }


        /// <summary>
        /// Builds a full row from a mai residenti row by copying the matching fields one by one.
        /// StatusListe, ComuneNascita, RelazioneParentela, CodiceFiscale, CodiceFamiglia, IDNucleo,
        /// ConfermaPreliminare, DataDecesso and ComuneDecesso are not set and keep their defaults.
        /// Because the operator is implicit, it runs on plain assignment, so a parse exception can
        /// surface at an assignment with no visible call.
        /// </summary>
        public static implicit operator CittadinoAnagrafeRowDTO(CittadinoAnagrafeMaiResidentiRowDTO d) {
            // A null source yields null rather than an empty row.
            if (d == null) {
                return null;
            }

            // A null start date stays null. A string that is not numeric throws
            // during the int.Parse of Frazione or Circoscrizione.
            return new CittadinoAnagrafeRowDTO {
                Codice = d.Codice,
                IDAnpr = d.IDAnpr,
                Tipo = d.Tipo,
                Cognome = d.Cognome,
                Nome = d.Nome,
                NascitaData = d.NascitaData,
                Sesso = d.Sesso,
                PadreCognome = d.PadreCognome,
                PadreNome = d.PadreNome,
                MadreCognome = d.MadreCognome,
                MadreNome = d.MadreNome,
                Cittadinanza = d.Cittadinanza,
                DataInizioResidenza = d.DataInizioResidenza,
                PraticaInCorso = d.PraticaInCorso == 0 ? false : true,
                Toponimo = d.Toponimo,
                AreaCircolazione = d.AreaCircolazione,
                Civico = d.Civico,
                Barrato = d.Barrato,
                AlBarrato = d.AlBarrato,
                Scala = d.Scala,
                Piano = d.Piano,
                Interno = d.Interno,
                Quartiere = d.Quartiere,
                Frazione = !string.IsNullOrEmpty(d.Frazione) ? int.Parse(d.Frazione) : null,
                Circoscrizione = !string.IsNullOrEmpty(d.Circoscrizione) ? int.Parse(d.Circoscrizione) : null,
                DescrizioneCittadinanza = d.DescrizioneCittadinanza,
                Descrizione = d.Descrizione,
                DataMatrimonio = d.DataMatrimonio,
                IUN = d.IUN
            };
        }

        /// <summary>
        /// Reverse mapping to the mai residenti shape; the nine fields that type lacks are dropped,
        /// so converting there and back clears them.
        /// </summary>
        public static implicit operator CittadinoAnagrafeMaiResidentiRowDTO(CittadinoAnagrafeRowDTO d) {
            if (d == null) {
                return null;
            }

            // PraticaInCorso becomes 1 or 0, and Frazione and Circoscrizione become their decimal
            // text or stay null; for example Frazione 12 becomes "12", which the other operator
            // parses back to 12.
            return new CittadinoAnagrafeMaiResidentiRowDTO {
                Codice = d.Codice,
                IDAnpr = d.IDAnpr,
                Tipo = d.Tipo,
                Cognome = d.Cognome,
                Nome = d.Nome,
                NascitaData = d.NascitaData,
                Sesso = d.Sesso,
                PadreCognome = d.PadreCognome,
                PadreNome = d.PadreNome,
                MadreCognome = d.MadreCognome,
                MadreNome = d.MadreNome,
                Cittadinanza = d.Cittadinanza,
                DataInizioResidenza = d.DataInizioResidenza,
                PraticaInCorso = d.PraticaInCorso ? 1 : 0,
                Toponimo = d.Toponimo,
                AreaCircolazione = d.AreaCircolazione,
                Civico = d.Civico,
                Barrato = d.Barrato,
                AlBarrato = d.AlBarrato,
                Scala = d.Scala,
                Piano = d.Piano,
                Interno = d.Interno,
                Quartiere = d.Quartiere,
                Frazione = d.Frazione?.ToString(),
                Circoscrizione = d.Circoscrizione?.ToString(),
                DescrizioneCittadinanza = d.DescrizioneCittadinanza,
                Descrizione = d.Descrizione,
                DataMatrimonio = d.DataMatrimonio,
                IUN = d.IUN
            };
        }

    }


}
