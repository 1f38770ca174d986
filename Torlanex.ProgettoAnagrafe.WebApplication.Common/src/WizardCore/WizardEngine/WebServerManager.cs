/*
 * Wraps the REST calls the wizard engine makes behind typed async methods, each building a route
 * under api/ and leaving the HTTP work and (de)serialization to the injected RestAPI. Reference
 * reads go through private properties that remember the last object returned, so a repeated lookup
 * with the same key is answered without a call. These reads cover municipalities, states,
 * provinces, citizens, civil-status tables, event places, the act and the two parameter sets, and
 * no method here clears those properties. Layout methods chain calls: they find a stored layout,
 * post its stream to the report service to obtain a Wizard, render it and return it. Insert
 * methods post the act with its layout data and hand back the server's ResponseInfoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Newtonsoft.Json;
using System.Data;
using System.Globalization;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public class WebServerManager
    {
        /// <summary>
        /// The only channel to the server: every method below delegates its request to this object,
        /// so base address, authentication and error behaviour come from it.
        /// </summary>
        private readonly RestAPI _restAPI;

        public WebServerManager(RestAPI restAPI)
        {
            this._restAPI = restAPI;
        }

        /// <summary>
        /// Single-entry caches that live as long as this instance. Each holds the last object
        /// fetched by its read method, and a read with a different key replaces it. Ente and the
        /// two parameter objects have no key and stay once they are non-null.
        /// </summary>
        private EnteUtilizzatoreDTO? Ente { get; set; }
        private StatoCivileParametroDTO? ParametriStatoCivileObj { get; set; }
        private ParametroDTO? ParametriObj { get; set; }
        private CittadinoAnagrafeDTO? CittadinoAnagrafe { get; set; }
        private CittadiniStatoCivileDTO? CittadiniStatoCivile { get; set; }
        private ComuniDTO? Comune { get; set; }
        private ComuniDTO? ComuneByIdAnpr { get; set; }
        private ProvinceDTO? Province { get; set; }
        private StatoDTO? Stato { get; set; }
        private LuoghiEventoDTO? LuoghiEvento { get; set; }
        private StatiCiviliDTO? StatiCivili { get; set; }
        private AttoStatoCivileDTO? AttoStatoCivile { get; set; }

        public async Task<AnnotazioneDTO> AnnotazioneRead(int idAnnotazione)
        {
            return await _restAPI.Get<AnnotazioneDTO>($"api/AttiStatoCivile/Annotazione/{idAnnotazione}");
        }

        public async Task<ProcedimentoInCorsoImpostaRiferimentoResponseDTO> ProcedimentoInCorsoImpostaRiferimento(AttoStatoCivileDTO atto, int idProcedimento)
        {
            // The current act travels as AttoCorrente and the procedure id as IDRiferimento; the
            // server's response DTO is returned unchanged.
            return await _restAPI.Post<ProcedimentoInCorsoImpostaRiferimentoDTO, ProcedimentoInCorsoImpostaRiferimentoResponseDTO>("api/AttiStatoCivile/ProcedimentoInCorsoImpostaRiferimento", new ProcedimentoInCorsoImpostaRiferimentoDTO() { IDRiferimento = idProcedimento, AttoCorrente = atto });
        }

        public async Task<ResponseInfoDTO> ProcedimentoInCorsoRiconoscimentoPaternita(int IDAtto, int IDStatoCivileCittadino)
        {
            // Not cached: each call reaches the server with the act id and the civil-status
            // citizen id as path segments.
            return await _restAPI.Get<ResponseInfoDTO>($"api/AttiStatoCivile/ProcedimentoInCorsoRiconoscimentoPaternita/{IDAtto}/{IDStatoCivileCittadino}");
        }

        public async Task<ResponseInfoDTO> ProcedimentoInCorsoRiconoscimentoMaternita(int IDAtto, int IDStatoCivileCittadino)
        {
            return await _restAPI.Get<ResponseInfoDTO>($"api/AttiStatoCivile/ProcedimentoInCorsoRiconoscimentoMaternita/{IDAtto}/{IDStatoCivileCittadino}");
        }

        public async Task<ComuniDTO?> TabelleComuniRead(int id)
        {
            // A hit needs the cached municipality to have the same Codice; a null cache makes the
            // comparison false, so the call is made. Example: TabelleComuniRead(5) twice performs
            // one GET, TabelleComuniRead(7) then replaces the entry, and reading 5 again costs a
            // new GET.
            if (this.Comune?.Codice == id)
            {
                return this.Comune;
            }
            // The result is stored even when it is null, so a code the server does not return is
            // requested again on every call.
            this.Comune = await _restAPI.Get<ComuniDTO>($"api/Comuni/Wizard/{id}");
            return this.Comune;
        }
        public async Task<StatoDTO?> TabelleStatiRead(string id)
        {
            // Same single-entry scheme as TabelleComuniRead, keyed on the state's string Codice
            // compared with ordinal equality.
            if (this.Stato?.Codice == id)
            {
                return this.Stato;
            }
            this.Stato = await _restAPI.Get<StatoDTO>($"api/Stati/{id}");
            return this.Stato;
        }
        public async Task<CittadinoAnagrafeDTO?> CittadiniRead(int iD)
        {
            Console.WriteLine("Cittadino Anagrafe è " + (this.CittadinoAnagrafe?.Codice == iD ? "diverso dalla cache, devo fare la chiamata" : "cachato, non dovrei fare la chiamata"));
            // Keyed on the registry citizen's Codice; a different id evicts the previous citizen.
            if (this.CittadinoAnagrafe?.Codice == iD)
            {
                return this.CittadinoAnagrafe;
            }
            this.CittadinoAnagrafe = await _restAPI.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{iD}");
            return this.CittadinoAnagrafe;
        }

        public async Task<ProvinceDTO?> TabelleProvinceRead(string sigla)
        {
            // Keyed on the province Sigla; the comparison is case-sensitive, so "mi" and "MI"
            // count as different keys.
            if (this.Province?.Sigla == sigla)
            {
                return this.Province;
            }
            this.Province = await _restAPI.Get<ProvinceDTO>($"api/Province/{sigla}");
            return this.Province;
        }
        public async Task<EnteUtilizzatoreDTO?> GetObjectEnte()
        {
            Console.WriteLine("Ente Utilizzatore è " + (Ente == null ? "null, devo fare la chiamata" : "non null, non dovrei fare la chiamata"));
            // ??= stores only a non-null result: once the server returns an entity it is never
            // requested again by this instance, while a null reply means the next call tries
            // again.
            return Ente ??= await _restAPI.Get<EnteUtilizzatoreDTO>("api/Ente");
        }
        public async Task<DateTime> BaseGiornoLavorativo(DateTime data)
        {
            // The date is written with the it-IT culture's default pattern, day before month and
            // followed by the time, and concatenated into the query string as it is; the returned
            // DateTime is taken from the response as a plain value.
            return await _restAPI.GetValueType<DateTime>("/api/Base/GiornoLavorativo?Data=" + data.ToString(new CultureInfo("it-IT")));
        }
        public async Task<bool> BaseGiornoFestivo(DateTime data)
        {
            // Same date formatting as BaseGiornoLavorativo; the answer is a plain bool from the
            // server.
            return await _restAPI.GetValueType<bool>("/api/Base/GiornoFestivo?Data=" + data.ToString(new CultureInfo("it-IT")));
        }
        public async Task<CittadiniStatoCivileDTO> StatoCivileCittadiniRead(int codice)
        {
            Console.WriteLine("Cittadino StatoCivile è " + (this.CittadinoAnagrafe?.Codice == codice ? "diverso dalla cache, devo fare la chiamata" : "cachato, non dovrei fare la chiamata"));
            // This cache is separate from the registry-citizen one: it holds
            // CittadiniStatoCivileDTO and is keyed on its own Codice.
            if (this.CittadiniStatoCivile?.Codice == codice)
            {
                return this.CittadiniStatoCivile;
            }
            this.CittadiniStatoCivile = await _restAPI.Get<CittadiniStatoCivileDTO>($"api/CittadiniStatoCivile/{codice}");
            return this.CittadiniStatoCivile;
        }
        public async Task<StatiCiviliDTO?> TabelleStatiCivileRead(string iDStatoCivileAnagrafico)
        {
            // Keyed on the civil-status code string; a null result is cached as null and triggers
            // a new call next time.
            if (this.StatiCivili?.Codice == iDStatoCivileAnagrafico)
            {
                return this.StatiCivili;
            }
            this.StatiCivili = await _restAPI.Get<StatiCiviliDTO>($"api/StatiCivili/{iDStatoCivileAnagrafico}");
            return this.StatiCivili;
        }

        public async Task<int> LayoutGetIDAttivo(int iDAtto)
        {
            // Returns the act's layout id as a plain value through GetValueType;
            // GetLayoutFromIDAttivo queries the same route through GetNumber.
            return await _restAPI.GetValueType<int>($"api/AttiStatoCivile/LayoutGetID/{iDAtto}");
        }
        public async Task<Wizard?> GetLayoutFromIDAttivo(int idAtto)
        {
            try
            {
                // An id of 0 means the act has no active layout: the method then returns null
                // without reading a layout or calling the report service.
                var id = await _restAPI.GetNumber<int>($"api/AttiStatoCivile/LayoutGetID/{idAtto}");
                if (id != 0)
                {
                    LayoutAttoDTO? r = await _restAPI.Get<LayoutAttoDTO?>($"api/AttiStatoCivile/LayoutRead/{id}");
                    if (r != null)
                    {
                        // The stored request layout (LayoutRichiesto) is posted to the report
                        // service, which returns the Wizard; GraphicRender.Render runs on it
                        // before it is handed back.
                        var w = await _restAPI.Post<WizardRequestDTO, Wizard>("api/Report/GetWizard", new WizardRequestDTO() { WizardStream = r.LayoutRichiesto });
                        GraphicRender.Render(w);
                        return w;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the chain, whether HTTP, deserialization or rendering, is only
                // written to the console, so callers get null both when no layout exists and when
                // a step fails.
                Console.WriteLine(ex.Message);
            }
            return null;
        }
        public async Task<Wizard?> GetLayoutFromIDAnnotazione(int idAnnotazione)
        {
            try
            {
                // Same pipeline as GetLayoutFromIDAttivo, except the layout is read straight from
                // the annotation with no id lookup first.
                var r = await _restAPI.Get<LayoutAnnotazioneDTO?>($"api/AttiStatoCivile/Annotazione/Layout/{idAnnotazione}");
                if (r != null)
                {
                    var w = await _restAPI.Post<WizardRequestDTO, Wizard>("api/Report/GetWizard", new WizardRequestDTO() { WizardStream = r.LayoutRichiesto });
                    GraphicRender.Render(w);
                    return w;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return null;
        }
        public async Task<StatoCivileParametroDTO?> GetObjectParametriStatoCivile()
        {
            Console.WriteLine("Parametri StatoCivile è " + (ParametriStatoCivileObj == null ? "null, devo fare la chiamata" : "non null, non dovrei fare la chiamata"));
            // Unlike Ente this uses an explicit check, but the effect is the same: a null reply
            // leaves the property null and the next call retries.
            if (ParametriStatoCivileObj != null)
                return ParametriStatoCivileObj;
            return ParametriStatoCivileObj = await _restAPI.Get<StatoCivileParametroDTO>("api/Parametri");
        }
        public async Task<ResponseInfoDTO> StatoCivileCittadiniGetIDConiuge(int iDCittadino)
        {
            return await _restAPI.Get<ResponseInfoDTO>($"/api/CittadiniStatoCivile/IDConiuge/{iDCittadino}");
        }
        public async Task<AttoStatoCivileDTO?> AttoStatoCivileRead(int iDAtto)
        {
            // Keyed on the act ID, so while the same act is read repeatedly the first copy fetched
            // is returned, even if the act has since changed on the server.
            if (this.AttoStatoCivile?.ID == iDAtto)
            {
                return this.AttoStatoCivile;
            }
            this.AttoStatoCivile = await _restAPI.Get<AttoStatoCivileDTO?>($"api/AttiStatoCivile/DettaglioAtto/{iDAtto}");
            return this.AttoStatoCivile;
        }

        public async Task<RitiMatrimonioDTO?> StatoCivileTabelleRitiMatrimonioRead(string iD)
        {
            // Not cached: every call to this and the next two lookups goes to the server.
            return await _restAPI.Get<RitiMatrimonioDTO?>($"/api/RitiMatrimonio/{iD}");
        }

        public async Task<UfficialeDTO?> StatoCivileTabelleUfficialiRead(int id)
        {
            return await _restAPI.Get<UfficialeDTO?>($"/api/Ufficiali/{id}");
        }

        public async Task<ArchivioTestiDTO?> ArchivioTestiRead(int id)
        {
            return await _restAPI.Get<ArchivioTestiDTO?>($"/api/ArchivioTesti/{id}");
        }

        public async Task<ParametroDTO?> GetObjectParametri()
        {
            Console.WriteLine("Parametri è " + (ParametriObj == null ? "null, devo fare la chiamata" : "non null, non dovrei fare la chiamata"));
            if (ParametriObj != null)
                return ParametriObj;
            // Distinct from the civil-status parameters: a different route and a different
            // property, so each is fetched and cached independently.
            return ParametriObj = await _restAPI.Get<ParametroDTO>("api/TabelleParametri");
        }

        public async Task<LuoghiEventoDTO?> StatoCivileTabelleLuoghiEventoRead(int id)
        {
            if (this.LuoghiEvento?.ID == id)
            {
                return this.LuoghiEvento;
            }
            this.LuoghiEvento = await _restAPI.Get<LuoghiEventoDTO?>($"/api/LuoghiEvento/{id}");
            return this.LuoghiEvento;
        }

        public async Task<string> ConvertiNumeroLetterale(int value)
        {
            return await _restAPI.GetString($"/api/Base/ConvertiNumeroLetterale/{value}");
        }
        public async Task<ResponseInfoDTO> StatoCivileAttiInsertDatiTrascrizione(AttoStatoCivileDTO procedimentoInCorso)
        {
            return await _restAPI.Post<AttoStatoCivileDTO, ResponseInfoDTO>("api/AttiStatoCivile/DatiTrascrizione", procedimentoInCorso);
        }
        public async Task<ResponseInfoDTO> StatoCivileAttiInsertAnnotazione(AttoStatoCivileDTO procedimentoInCorso, string layoutRichieste, byte[] layoutPresentato, DataSet dataSetLayout)
        {
            // The request bundles the act, the requested layout text, the presented bytes and the
            // layout DataSet, and like StatoCivileAttiInsertAtto it is sent through
            // PostNewtonsoft.
            return await _restAPI.PostNewtonsoft<InsertAnnotazioneRequestDTO, ResponseInfoDTO>("api/AttiStatoCivile/InsertAnnotazione",
                new InsertAnnotazioneRequestDTO()
                {
                    ProcedimentoInCorso = procedimentoInCorso,
                    DataSetLayout = dataSetLayout,
                    LayoutPresentato = layoutPresentato,
                    LayoutRichieste = layoutRichieste
                });
        }
        public async Task<string> StatoCivileAttiProcedimentoGetDescrizioneAtto(AttoStatoCivileDTO procedimentoInCorso)
        {
            // The act is posted and the response body comes back as a plain string rather than a
            // DTO.
            return await _restAPI.PostAndGetString("api/AttiStatoCivile/ProcedimentoDescrizioneAtto", procedimentoInCorso);
        }
        public async Task<ResponseInfoDTO> StatoCivileTabelleRegistriNumeratoriRilasciaUso(string iDRegistro, int? anno, int? iDUfficio)
        {
            // anno and iDUfficio must be non-null here: the explicit casts on Nullable values
            // throw InvalidOperationException when they are null, and a year outside the short
            // range is truncated by the (short) cast.
            return await _restAPI.Post<DatiRegistroPerNumeratoriFiltroDTO, ResponseInfoDTO>("api/StatoCivileRegistri/NumeratoriRilasciaUso", new DatiRegistroPerNumeratoriFiltroDTO()
            {
                Anno = (short)anno,
                IDUfficio = (int)iDUfficio,
                Registro = iDRegistro
            });
        }
        public async Task<Wizard?> GetReport(string procedimentoFileRichiesteBase64)
        {
            // The Base64 payload becomes the last path segment as it is, so the whole requested
            // file travels in the URL of a GET.
            return await _restAPI.Get<Wizard>("api/Report/GetReport/" + procedimentoFileRichiesteBase64);
        }
        public async Task<ReportResponseDTO?> GetLayout(string procedimentoFilePresentazioneBase64)
        {
            // GetWithDataSet reads a response that carries a DataSet; GetLayoutA4 differs only in
            // its route.
            return await _restAPI.GetWithDataSet<ReportResponseDTO>("api/Report/GetReportXml/" + procedimentoFilePresentazioneBase64);
        }
        public async Task<ReportResponseDTO?> GetLayoutA4(string procedimentoFilePresentazioneA4Base64)
        {
            return await _restAPI.GetWithDataSet<ReportResponseDTO>("api/Report/GetReportXmlA4/" + procedimentoFilePresentazioneA4Base64);
        }
        public async Task<AttoStatoCivileDTO?> GetProcedimentoInCorsoV2(ProcedimentoV2RequestDTO procedimentoV2Request)
        {
            // The act returned here is not stored in the AttoStatoCivile cache, so a later
            // AttoStatoCivileRead still uses its own cached copy.
            return await _restAPI.Post<ProcedimentoV2RequestDTO, AttoStatoCivileDTO>("api/AttiStatoCivile/ProcedimentoInCorsoV2", procedimentoV2Request);
        }
        /// <summary>
        /// Sends the act together with its layout: the wizard definition, the presented bytes (plus
        /// a right-hand page in layoutPresentatoDestro), the layout DataSet, placement options, the number of
        /// linked copies, the A4 flag and the ANSC one-time code. Newtonsoft serialization is
        /// used because of the DataSet.
        /// </summary>
        public async Task<ResponseInfoDTO> StatoCivileAttiInsertAtto(AttoStatoCivileDTO procedimentoInCorso, string wizard, byte[] layoutPresentato,
            DataSet dataSetLayout, TipoOcchiello occhiello, TipoPosizione posizione, short nrCopieCollegate, byte[] layoutPresentatoDestro, bool usaA4,
            bool inEditazioneManuale, string otpANSC)
        {
            return await _restAPI.PostNewtonsoft<InsertAttoWizardDTO, ResponseInfoDTO>("api/AttiStatoCivile/InsertAtto",
                new InsertAttoWizardDTO()
                {
                    ProcedimentoInCorso = procedimentoInCorso,
                    Wizard = wizard,
                    LayoutPresentato = layoutPresentato,
                    DataSetLayout = dataSetLayout,
                    Occhiello = occhiello,
                    Posizione = posizione,
                    NrCopieCollegate = nrCopieCollegate,
                    LayoutPresentatoDestro = layoutPresentatoDestro,
                    VersioneA4 = usaA4,
                    InEditazioneManuale = inEditazioneManuale,
                    otpANSC = otpANSC
                });
        }
        public async Task<ConsolatoDTO?> TabelleConsolatiRead(int id)
        {
            return await _restAPI.Get<ConsolatoDTO?>($"/api/Consolati/{id}");
        }
        public async Task<ComuniDTO?> ReadIdAnpr(int id)
        {
            // A cache hit only happens against the municipality held by TabelleComuniRead; on a
            // miss the result goes into ComuneByIdAnpr and Comune is left as it was.
            if (Comune?.IdANPR == id)
            {
                return Comune;
            }
            ComuneByIdAnpr = await _restAPI.Get<ComuniDTO>($"api/Comuni/ReadByIdANPR/{id}");
            return ComuneByIdAnpr;
        }
        public async Task<StatoCivileProcedimentoDTO> ReadProcedimento(string id)
        {
            // Not cached; the id string is appended to the route as it is.
            return await _restAPI.Get<StatoCivileProcedimentoDTO>($"api/StatoCivileProcedimenti/" + id);
        }
        public async Task<RichEditFormattedResponseDTO?> RequestChiusure(RichEditFormattedDTO requestChiusure)
        {
            // Posts the formatted rich-edit content to ApplicaChiusure and returns the server's
            // formatted response, or null when none is deserialized.
            return await _restAPI.Post<RichEditFormattedDTO, RichEditFormattedResponseDTO>($"api/Report/ApplicaChiusure", requestChiusure);
        }
    }
}
