/*
 * Builds the ordered tab list shown for a registry citizen, keyed by display position.
 * GenerateCATabs awaits RestAPI calls one after another. It adds a conditional tab only when its
 * query returns data or the citizen's own fields qualify, and it always adds the rest. Each key is
 * the dictionary's Count at the moment of adding, so keys stay consecutive from 0. A tab's index
 * therefore depends on which earlier conditional tabs were present.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniPermessiSoggiorno;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.SOAPServices;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator
{
	public class CittadinoAnagrafeTabGenerator
	{

		private readonly RestAPI _apis;

		public CittadinoAnagrafeTabGenerator(RestAPI api)
		{
			_apis = api;
		}

		/// <summary>
		/// Requires a non-null Cittadino, whose Codice keys every lookup. The calls run
		/// sequentially, and nothing here catches an exception one of them raises, so the caller
		/// gets no partial dictionary.
		/// </summary>
		public async Task<Dictionary<int, string>> GenerateCATabs(CittadinoAnagrafeDTO Cittadino)
		{
			Dictionary<int, string> dynamicTabs = new Dictionary<int, string>();
			dynamicTabs.Add(0, "Dati Nascita");
			NucleoDTO nucleoCompomente = await _apis.Get<NucleoDTO>($"/api/Nuclei/ReadNucleoComponente/{Cittadino.Codice}");
			// A Codice of 0 on the returned NucleoDTO skips the composition query and the
			// in-progress tab.
			if (nucleoCompomente.Codice != 0)
			{
				// Requests the household composition from now to a far-future end date; only
				// CreazionePraticaInCorso is read from the reply.
				NucleoAllaDataRequestDTO request = new NucleoAllaDataRequestDTO() { IDNucleo = nucleoCompomente.Codice, DataDal = DateTime.Now, DataAl = new DateTime(9999, 12, 31) };
				MovimentazioneNulceoAllaDataWrapperDTO nucleo = await _apis.Post<NucleoAllaDataRequestDTO, MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData", request);
				// Goes before the current and historical household tabs, so when present it takes
				// key 1 and shifts them to keys 2 and 3.
				if (nucleo.CreazionePraticaInCorso) dynamicTabs.Add(dynamicTabs.Count, "Nucleo in Corso di Definizione");
			}
			dynamicTabs.Add(dynamicTabs.Count, "Nucleo Attuale");
			dynamicTabs.Add(dynamicTabs.Count, "Nucleo Storico");

			List<CittadinoMatrimonioRowDTO> matrimoni = await _apis.Get<List<CittadinoMatrimonioRowDTO>>($"/api/CittadiniAnagrafe/MatrimonioDataSet/{Cittadino.Codice}");
			List<CittadinoVedovanzaRowDTO> vedovanza = await _apis.Get<List<CittadinoVedovanzaRowDTO>>($"/api/CittadiniAnagrafe/VedovanzaDataSet/{Cittadino.Codice}");
			List<CittadinoDivorziRowDTO> divorzi = await _apis.Get<List<CittadinoDivorziRowDTO>>($"/api/CittadiniAnagrafe/DivorziDataSet/{Cittadino.Codice}");
			List<CittadinoConvivenzeRowDTO> convivenze = await _apis.Get<List<CittadinoConvivenzeRowDTO>>($"/api/CittadiniAnagrafe/ConvivenzeDiFatto/{Cittadino.Codice}");
			// One civil-status tab covers four sources. All four queries always run, and the tab
			// appears if any of them returns at least one row.
			if (matrimoni.Count > 0 || vedovanza.Count > 0 || divorzi.Count > 0 || convivenze.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Stato Civile");

			// Any InVita value other than TipoInVita.InVita adds the death tab without a further
			// query.
			if (Cittadino.InVita != Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoInVita.InVita)
				dynamicTabs.Add(dynamicTabs.Count, "Decesso");

			List<CittadinoAPR4RowDTO> apr4 = await _apis.Get<List<CittadinoAPR4RowDTO>>($"/api/CittadiniAnagrafe/APR4/{Cittadino.Codice}");
			if (apr4.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "APR4");

			List<AreaCircolazioneNucleiRowDTO> cambiIndirizzoCount = await _apis.Get<List<AreaCircolazioneNucleiRowDTO>>($"/api/Nuclei/IndirizzoStorico/{Cittadino.Codice}");
			// At least two rows of address history are needed, so a single row gives no tab.
			if (cambiIndirizzoCount.Count > 1)
				dynamicTabs.Add(dynamicTabs.Count, "Cambi d'Indirizzo");

			dynamicTabs.Add(dynamicTabs.Count, "Altri Dati Conosciuti");
			dynamicTabs.Add(dynamicTabs.Count, "Contatti");
			dynamicTabs.Add(dynamicTabs.Count, "Documenti");
			dynamicTabs.Add(dynamicTabs.Count, "Istruttorie Amministrative");

			// The AIRE movement query runs only when AIRE is not NonRegistrato, and the tab then
			// also needs at least one returned movement.
			if (Cittadino.AIRE != Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRE.NonRegistrato)
			{
				List<CittadinoMovimentazioneNucleoAIRERowDTO> movimentazioniNucleo = await _apis.Get<List<CittadinoMovimentazioneNucleoAIRERowDTO>>($"/api/Nuclei/MovimentazioneNucleoAIRE/{Cittadino.Codice}");
				if (movimentazioniNucleo.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "AIRE");
			}

			dynamicTabs.Add(dynamicTabs.Count, "Censimenti");
			dynamicTabs.Add(dynamicTabs.Count, "Note al Cittadino");
			dynamicTabs.Add(dynamicTabs.Count, "Documenti Allegati al Cittadino");
			dynamicTabs.Add(dynamicTabs.Count, "Documenti Prodotti");
			dynamicTabs.Add(dynamicTabs.Count, "Dematerializzazione del Cartaceo");

			List<PermessiSoggiornoByCittadinoRowDTO> permessiSoggiorno = await _apis.Get<List<PermessiSoggiornoByCittadinoRowDTO>>($"/api/CittadiniPermessiSoggiorno/{Cittadino.Codice}");
			if (permessiSoggiorno.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Permessi di Soggiorno");

			dynamicTabs.Add(dynamicTabs.Count, "ANPR");

			// The military service tab is for male citizens with a known birth date who are 16 or
			// more by calendar year.
			if (Cittadino.Sesso == Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.Maschile)
			{
				if (Cittadino.NascitaData.HasValue)
				{
					// Only years are compared, so the birthday is ignored. Someone born in
					// December counts as 16 from January of that year: the year difference is 16
					// while their age is still 15.
					if (DateTime.Now.Year - Cittadino.NascitaData.Value.Year >= 16)
					{
						dynamicTabs.Add(dynamicTabs.Count, "Leva Militare");
					}
				}
			}

			List<AcquistiPerditeCittadinanzeRowDTO> cittadinanza = await _apis.Get<List<AcquistiPerditeCittadinanzeRowDTO>>($"/api/CittadiniAnagrafe/AcquistiPerditeCittadinanze/{Cittadino.Codice}");
			if (cittadinanza.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Storico Cittadinanza");


			List<AltreCittadinanzeRowDTO> alCittadinanza = await _apis.Get<List<AltreCittadinanzeRowDTO>>($"/api/CittadiniAnagrafe/AltreCittadinanze/{Cittadino.Codice}");
			if (alCittadinanza.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Altre Cittadinanze");


			List<VariazioneCognomeNomeRowDTO> variazioniAnagrafiche = await _apis.Get<List<VariazioneCognomeNomeRowDTO>>($"/api/CittadiniAnagrafe/VariazioneCognomeNomeByCittadino/{Cittadino.Codice}");
			List<VariazioneSessoRowDTO> variazioniSesso = await _apis.Get<List<VariazioneSessoRowDTO>>($"/api/CittadiniAnagrafe/VariazioneSessoByCittadino/{Cittadino.Codice}");
			// Name or surname changes and sex changes share one tab, which appears if either query
			// returns rows.
			if (variazioniAnagrafiche.Count > 0 || variazioniSesso.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Variazione di Generalità");

			return dynamicTabs;
		}
	}
}
