/*
 * Carries the criteria for searching nuclei. These are a person's name and sex, citizen, family
 * and ANPR codes, and switches labelled Generico, AIRE, Temporaneo and Convivenza. A TriState
 * covers the closed state, and an address range uses from and to civic numbers and barrati. Two
 * flags ask whether to count members and whether to exclude nuclei still being defined.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class RicercaNucleoDTO : BaseDTO
    {
        public String Cognome { get; set; }
        public String Nome { get; set; }
        public TipoSesso? Sesso { get; set; }

        /// <summary>
        /// IDCittadino, CodiceFamiglia and IdANPR read 0 when not given. AreaCircolazione, the
        /// civic bounds, IDNucleo and Frazione are nullable and read null.
        /// </summary>
        [Display(Name = "ID Cittadino IS")]
        public Int32 IDCittadino { get; set; }

        [Display(Name = "Codice Famiglia")]
        public Int32 CodiceFamiglia { get; set; }

        [Display(Name = "Generico")]
        public Boolean NucleoGenerico { get; set; }

        [Display(Name = "AIRE")]
        public Boolean NucleoAire { get; set; }
        public Boolean Convivenza { get; set; }

        [Display(Name = "Temporaneo")]
        public Boolean NucleoTemporaneo { get; set; }
        public TriState Chiuso { get; set; }

        [Display(Name = "Area di Circolazione")]
        public Int32? AreaCircolazione { get; set; }

        /// <summary>
        /// DalCivico and AlCivico share the label Civico, just as DalBarrato and AlBarrato share
        /// Barrato, so a form shows each pair under one name.
        /// </summary>
        [Display(Name = "Civico")]
        public Int32? DalCivico { get; set; }

        [Display(Name = "Civico")]
        public Int32? AlCivico { get; set; }

        [Display(Name = "Barrato")]
        public String DalBarrato { get; set; }

        [Display(Name = "Barrato")]
        public String AlBarrato { get; set; }
        public String Scala { get; set; }
        public String Piano { get; set; }
        public String Interno { get; set; }

        [Display(Name = "Denominazione Convivenza")]
        public String DenominazioneConvivenza { get; set; }

        [Display(Name = "Includi Nr. Componenti")]
        public Boolean CalcolaComponenti { get; set; }
        public Int32? IDNucleo { get; set; }

        [Display(Name = "Escludi i Nuclei in Creazione")]
        public Boolean EscludiNucleiInCorsoDiDefinizione { get; set; }

        public Int32? Frazione { get; set; }

        public String Quartiere { get; set; }

        [Display(Name = "ID Nucleo ANPR")]
        public Int32 IdANPR { get; set; }
    }
}
