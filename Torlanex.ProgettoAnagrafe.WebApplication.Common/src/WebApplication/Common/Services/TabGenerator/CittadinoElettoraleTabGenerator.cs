/*
 * Builds the electoral-view tab list for a citizen identified by Codice, keyed by position from 0.
 * A revision check may put one tab first, and eight tabs always follow it. Four conditional tabs
 * then depend on sequential RestAPI lookups, and four more always close the list.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniPermessiSoggiorno;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator
{
	public class CittadinoElettoraleTabGenerator
	{
		private readonly RestAPI _apis;

		public CittadinoElettoraleTabGenerator(RestAPI api)
		{
			_apis = api;
		}

		public async Task<Dictionary<int, string>> GenerateTabs(int Codice)
		{
			Dictionary<int, string> dynamicTabs = new Dictionary<int, string>();

			// ReturnCode is cast to System.Text.Json's JsonElement and read as an Int32. The
			// revision tab goes in at key 0 only when Eseguito is true and that number is
			// non-zero, and it shifts every later key by one.
			var isRevisioneInCorso = await _apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.Base.ResponseInfoDTO>($"api/Elettorali/RevisioneInCorsoByCittadino/{Codice}");
			if (isRevisioneInCorso.Eseguito)
			{
				if ((((System.Text.Json.JsonElement)isRevisioneInCorso.ReturnCode).GetInt32()) != 0)
				{
					dynamicTabs.Add(0, "Dati Revisione in Corso");
				}
			}

			dynamicTabs.Add(dynamicTabs.Count, "Dati Elettorale");
			dynamicTabs.Add(dynamicTabs.Count, "Circoscrizione e Collegi Elettorali");
			dynamicTabs.Add(dynamicTabs.Count, "Fascicolo Elettronico");
			dynamicTabs.Add(dynamicTabs.Count, "Penale");
			dynamicTabs.Add(dynamicTabs.Count, "Revisioni");
			dynamicTabs.Add(dynamicTabs.Count, "Dati Nascita / Stato Civile");
			dynamicTabs.Add(dynamicTabs.Count, "Elettorale Storico");
			dynamicTabs.Add(dynamicTabs.Count, "Albi");

			var cambiIndirizzoCount = await _apis.Get<List<AreaCircolazioneNucleiRowDTO>>($"/api/Nuclei/IndirizzoStorico/{Codice}");
			// At least two rows of address history are needed for this tab.
			if (cambiIndirizzoCount.Count > 1)
				dynamicTabs.Add(dynamicTabs.Count, "Cambi Indirizzo");

			var apr4 = await _apis.Get<List<CittadinoAPR4RowDTO>>($"/api/CittadiniAnagrafe/APR4/{Codice}");
			if (apr4.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "Immigrazione / Emigrazione");

			var movimentazioniNucleo = await _apis.Get<List<CittadinoMovimentazioneNucleoAIRERowDTO>>($"/api/Nuclei/MovimentazioneNucleoAIRE/{Codice}");
			if (movimentazioniNucleo.Count > 0) dynamicTabs.Add(dynamicTabs.Count, "AIRE");

			var decesso = await _apis.Get<DatiDecessoDTO>($"/api/CittadiniAnagrafe/GetDecesso/{Codice}");
			// Presence of a death is judged from the fetched record: an IDCittadino of 0 adds no
			// tab.
			if (decesso.IDCittadino != 0)
				dynamicTabs.Add(dynamicTabs.Count, "Decesso");

			dynamicTabs.Add(dynamicTabs.Count, "Archivio Documentale");
			dynamicTabs.Add(dynamicTabs.Count, "Nucleo Attuale");
			dynamicTabs.Add(dynamicTabs.Count, "Esperienze ai Seggi");
			dynamicTabs.Add(dynamicTabs.Count, "Istruttorie Amministrative");
			return dynamicTabs;
		}
	}
}
