namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Resources.DevExLocalization {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocalizationRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizationRes() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torlanex.ProgettoAnagrafe.WebApplication.Common.Resources.DevExLocalization.LocalizationRes", typeof(LocalizationRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Comprimi.
        /// </summary>
        public static string DxBlazorStringId_Accordion_CollapseButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Accordion_CollapseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Espandi.
        /// </summary>
        public static string DxBlazorStringId_Accordion_ExpandButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Accordion_ExpandButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immetti il testo da filtrare.
        /// </summary>
        public static string DxBlazorStringId_Accordion_FilterPanel_NullText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Accordion_FilterPanel_NullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella.
        /// </summary>
        public static string DxBlazorStringId_Calendar_ClearButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Calendar_ClearButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oggi.
        /// </summary>
        public static string DxBlazorStringId_Calendar_TodayButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Calendar_TodayButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static string DxBlazorStringId_CheckBoxSettings_CheckedDisplayText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.CheckBoxSettings_CheckedDisplayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indeterminato.
        /// </summary>
        public static string DxBlazorStringId_CheckBoxSettings_IndeterminateDisplayText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.CheckBoxSettings_IndeterminateDisplayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static string DxBlazorStringId_CheckBoxSettings_UncheckedDisplayText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.CheckBoxSettings_UncheckedDisplayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        public static string DxBlazorStringId_ColorPicker_CancelButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.ColorPicker_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Personalizzato....
        /// </summary>
        public static string DxBlazorStringId_ColorPicker_CustomColor {
            get {
                return ResourceManager.GetString("DxBlazorStringId.ColorPicker_CustomColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ok.
        /// </summary>
        public static string DxBlazorStringId_ColorPicker_OkButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.ColorPicker_OkButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immettere un valore valido.
        /// </summary>
        public static string DxBlazorStringId_DataEditor_InvalidMaskValidation {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataEditor_InvalidMaskValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tutti.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_AllText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_AllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_CancelButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a True.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_CheckBoxColumn_FilterTextChecked {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_CheckBoxColumn_FilterTextChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indeterminato.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_CheckBoxColumn_FilterTextIndeterminate {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_CheckBoxColumn_FilterTextIndeterminate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a False.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_CheckBoxColumn_FilterTextUnchecked {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_CheckBoxColumn_FilterTextUnchecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_ClearButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_ClearButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Selettore colonne.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_ColumnChooser {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_ColumnChooser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonna di comando.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_ColumnChooser_CommandColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_ColumnChooser_CommandColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonne.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_ColumnChooser_Header {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_ColumnChooser_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonna di selezione.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_ColumnChooser_SelectionColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_ColumnChooser_SelectionColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_DeleteButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_DeleteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_EditButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_EditButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non esistono dati da visualizzare.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_EmptyDataRow {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_EmptyDataRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trascinare la colonna sulla quale si desidera raggruppare.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_GroupPanel {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_GroupPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Recupero dati in corso....
        /// </summary>
        public static string DxBlazorStringId_DataGrid_Loading {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuovo.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_NewButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_NewButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Righe per pagina.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_PageSize {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_PageSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_PopupEditFormCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_PopupEditFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Media {0}.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_SummaryAvg {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_SummaryAvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conteggio {0}.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_SummaryCount {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_SummaryCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Max {0}.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_SummaryMax {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_SummaryMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Min {0}.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_SummaryMin {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_SummaryMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Somma {0}.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_SummarySum {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_SummarySum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiorna.
        /// </summary>
        public static string DxBlazorStringId_DataGrid_UpdateButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DataGrid_UpdateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Applica.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_ApplyButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_ApplyButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scegliere una data.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_ChooseDate {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_ChooseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scegliere data e ora.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_ChooseDateAndTime {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_ChooseDateAndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiudi.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_CloseButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_CloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Data.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_DateTab {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_DateTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La data selezionata Ã¨ disabilitata. Selezionare una data compresa nell'intervallo in evidenza..
        /// </summary>
        public static string DxBlazorStringId_DateEdit_DisabledDateNotification {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_DisabledDateNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Adesso.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_NowButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_NowButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il valore deve essere compreso tra {0} e {1}..
        /// </summary>
        public static string DxBlazorStringId_DateEdit_OutOfRangeNotification {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_OutOfRangeNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ora.
        /// </summary>
        public static string DxBlazorStringId_DateEdit_TimeTab {
            get {
                return ResourceManager.GetString("DxBlazorStringId.DateEdit_TimeTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona.
        /// </summary>
        public static string DxBlazorStringId_Editor_DropDownButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Editor_DropDownButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Comprimi.
        /// </summary>
        public static string DxBlazorStringId_FormLayoutGroup_CollapseButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.FormLayoutGroup_CollapseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Espandi.
        /// </summary>
        public static string DxBlazorStringId_FormLayoutGroup_ExpandButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.FormLayoutGroup_ExpandButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella filtri.
        /// </summary>
        public static string DxBlazorStringId_Grid_ClearFilterButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_ClearFilterButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonna comandi.
        /// </summary>
        public static string DxBlazorStringId_Grid_ColumnChooser_CommandColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_ColumnChooser_CommandColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonne.
        /// </summary>
        public static string DxBlazorStringId_Grid_ColumnChooser_HeaderText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_ColumnChooser_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonna selezione.
        /// </summary>
        public static string DxBlazorStringId_Grid_ColumnChooser_SelectionColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_ColumnChooser_SelectionColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Deseleziona tutto.
        /// </summary>
        public static string DxBlazorStringId_Grid_CommandItem_DeselectAll {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_CommandItem_DeselectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona tutto.
        /// </summary>
        public static string DxBlazorStringId_Grid_CommandItem_SelectAll {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_CommandItem_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_CancelButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancellare.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_DeleteButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_DeleteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Effettuare l'eliminazione del record selezionato?.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_DeleteConfirmationText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_DeleteConfirmationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_EditButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_EditButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nuovo.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_NewButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_NewButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_PopupEditFormHeaderText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_PopupEditFormHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva.
        /// </summary>
        public static string DxBlazorStringId_Grid_Editing_SaveButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Editing_SaveButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non esistono dati da visualizzare.
        /// </summary>
        public static string DxBlazorStringId_Grid_EmptyDataRow {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_EmptyDataRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Intestazioni vuote.
        /// </summary>
        public static string DxBlazorStringId_Grid_EmptyHeaders {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_EmptyHeaders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Filtro.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_ApplyButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_ApplyButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a (Vuoti).
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_BlanksItem {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_BlanksItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_CancelButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_ClearButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_ClearButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immetti il testo da ricercare.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_SearchBoxNullText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_SearchBoxNullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a (Tutti).
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_SelectAll {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo campo non supportato: {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_UnsupportedColumnTypeNotification {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_UnsupportedColumnTypeNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Valori.
        /// </summary>
        public static string DxBlazorStringId_Grid_FilterMenu_ValuesHeaderText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_FilterMenu_ValuesHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oltre prossimo mese.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_BeyondNextMonth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_BeyondNextMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Precedenti questo mese.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_EarlierThisMonth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_EarlierThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ultimo mese.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_LastMonth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_LastMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ultima settimana.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_LastWeek {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_LastWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Successive questo mese.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_LaterThisMonth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_LaterThisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prossimo mese.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_NextMonth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_NextMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Prossima settimana.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_NextWeek {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_NextWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Precedenti.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_Older {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_Older", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3 settimane fa.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_ThreeWeeksAgo {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_ThreeWeeksAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tra 3 settimane.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_ThreeWeeksAway {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_ThreeWeeksAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oggi.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_Today {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Domani.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_Tomorrow {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_Tomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2 settimane fa.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_TwoWeeksAgo {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_TwoWeeksAgo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tra 2 settimane.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_TwoWeeksAway {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_TwoWeeksAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ieri.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupInterval_DateRange_Yesterday {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupInterval_DateRange_Yesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Trascinare la colonna sulla quale si desidera raggruppare.
        /// </summary>
        public static string DxBlazorStringId_Grid_GroupPanel {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_GroupPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Caricamento....
        /// </summary>
        public static string DxBlazorStringId_Grid_Loading {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tutti.
        /// </summary>
        public static string DxBlazorStringId_Grid_PageSizeSelector_AllRowsItem {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_PageSizeSelector_AllRowsItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pagina: .
        /// </summary>
        public static string DxBlazorStringId_Grid_PageSizeSelector_Caption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_PageSizeSelector_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerca.
        /// </summary>
        public static string DxBlazorStringId_Grid_SearchBoxNullText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_SearchBoxNullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Media.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_Average {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Media di {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_AverageOfAnotherColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_AverageOfAnotherColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conteggio.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_Count {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Max {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_Max {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Max di {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_MaxOfAnotherColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_MaxOfAnotherColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Min.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_Min {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Min di {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_MinOfAnotherColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_MinOfAnotherColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Somma.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_Sum {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Somma di {0}.
        /// </summary>
        public static string DxBlazorStringId_Grid_Summary_SumOfAnotherColumn {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Grid_Summary_SumOfAnotherColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non esistono dati da visualizzare.
        /// </summary>
        public static string DxBlazorStringId_ListBox_EmptyDataRow {
            get {
                return ResourceManager.GetString("DxBlazorStringId.ListBox_EmptyDataRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Caricamento....
        /// </summary>
        public static string DxBlazorStringId_Loading_Panel_Text {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Loading_Panel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a No.
        /// </summary>
        public static string DxBlazorStringId_No {
            get {
                return ResourceManager.GetString("DxBlazorStringId.No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Successivo.
        /// </summary>
        public static string DxBlazorStringId_Pager_NextButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Pager_NextButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pagina.
        /// </summary>
        public static string DxBlazorStringId_Pager_PageOfLabel {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Pager_PageOfLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Precedente.
        /// </summary>
        public static string DxBlazorStringId_Pager_PrevButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Pager_PrevButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totale generale.
        /// </summary>
        public static string DxBlazorStringId_PivotGrid_GrandTotal {
            get {
                return ResourceManager.GetString("DxBlazorStringId.PivotGrid_GrandTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Totale {0}.
        /// </summary>
        public static string DxBlazorStringId_PivotGrid_TotalFormat {
            get {
                return ResourceManager.GetString("DxBlazorStringId.PivotGrid_TotalFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiudi.
        /// </summary>
        public static string DxBlazorStringId_Popup_CloseButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Popup_CloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non esistono dati da visualizzare.
        /// </summary>
        public static string DxBlazorStringId_RadioGroup_NoDataText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.RadioGroup_NoDataText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_CancelButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Blu.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Blue {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Blue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ciano.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Cyan {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Cyan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Verde.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Green {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Green", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indaco.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Indigo {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Indigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiaro.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Light {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Light", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Arancione.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Orange {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Orange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rosa.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Pink {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Pink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Viola.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Purple {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Purple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rosso.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Red {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Red", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Turchese.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Teal {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Teal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giallo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Color_Yellow {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Color_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorno.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_DayViewName {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_DayViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Risorsa vuota.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_EmptyResource {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_EmptyResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Intero giorno.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_AllDay {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_AllDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a L'impegno verrà eliminato definitivamente. Desideri proseguire?.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_ConfirmDelete {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a I cambiamenti effettuati saranno cancellati. Desideri proseguire?.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_ConfirmEdit {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_ConfirmEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorni.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Days {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elimina.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_DeleteButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_DeleteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elimina serie.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_DeleteSeriesButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_DeleteSeriesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Description {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancella.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Discard {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Discard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_EditButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_EditButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica serie.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_EditSeriesButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_EditSeriesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fine.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_EndDate {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ore.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Hours {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Etichetta.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Label {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Località.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Location {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mesi.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Months {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Months", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Occorrenze.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Occurrences {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Occurrences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a di.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Of {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Of", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_On {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il giorno.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_OnDay {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_OnDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_OnThe {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_OnThe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripetere.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Repeat {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Repeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripeti appuntamento.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_RepeatAppointment {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_RepeatAppointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripeti fino a.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_RepeatEnd {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_RepeatEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripetere ogni.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_RepeatEvery {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_RepeatEvery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Risorsa.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Resource {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Resource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salva e chiudi.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Save {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inizio.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_StartDate {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Messo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Status {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oggetto.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Subject {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Title {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Settimane.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Form_Weeks {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Form_Weeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mese.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_MonthViewName {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_MonthViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a (Nessun oggetto).
        /// </summary>
        public static string DxBlazorStringId_Scheduler_NoSubject {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_NoSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ok.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_OkButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_OkButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dopo {0} occorrenze.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceRange_EndAfter {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceRange_EndAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Al.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceRange_EndBy {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceRange_EndBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mai.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceRange_NoEndDate {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceRange_NoEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giornaliero.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceType_Daily {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceType_Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mensile.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceType_Monthly {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceType_Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuna ricorrenza.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceType_Never {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceType_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Settimanale.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceType_Weekly {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceType_Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annuale.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_RecurrenceType_Yearly {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_RecurrenceType_Yearly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Filtro....
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Resources_FilterNullText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Resources_FilterNullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona tutto.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Resources_SelectAll {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Resources_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Risorse.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_ResourcesButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_ResourcesButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Personalizza.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_SettingsToolbarTitle {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_SettingsToolbarTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Assente.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Status_Away {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Status_Away", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Occupato.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Status_Busy {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Status_Busy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disponibile.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Status_Free {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Status_Free", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Provvisorio.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Status_Tentative {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Status_Tentative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impiegato fuori ufficio.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_Status_WorkingElsewhere {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_Status_WorkingElsewhere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sequenza temporale.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_TimelineViewName {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_TimelineViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Oggi.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_TodayButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_TodayButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Chiudi.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_ToolTip_Close {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_ToolTip_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elimina.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_ToolTip_Delete {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_ToolTip_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modifica.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_ToolTip_Edit {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_ToolTip_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripristina {0}.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_ToolTip_RestoreOccurrence {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_ToolTip_RestoreOccurrence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorno.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekDays_Day {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekDays_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorno festivo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekDays_Weekend {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekDays_Weekend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Giorno lavorativo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekDays_WorkDay {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekDays_WorkDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Primo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekOfMonth_First {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekOfMonth_First", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quarto.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekOfMonth_Fourth {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekOfMonth_Fourth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ultimo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekOfMonth_Last {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekOfMonth_Last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Secondo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekOfMonth_Second {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekOfMonth_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Terzo.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekOfMonth_Third {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekOfMonth_Third", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Settimana.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WeekViewName {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WeekViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Settimana lavorativa.
        /// </summary>
        public static string DxBlazorStringId_Scheduler_WorkWeekViewName {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Scheduler_WorkWeekViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Diminuisci.
        /// </summary>
        public static string DxBlazorStringId_SpinEdit_DownButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.SpinEdit_DownButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aumenta.
        /// </summary>
        public static string DxBlazorStringId_SpinEdit_UpButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.SpinEdit_UpButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scegliere l'ora.
        /// </summary>
        public static string DxBlazorStringId_TimeEdit_ChooseTime {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeEdit_ChooseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il valore deve essere compreso tra {0} e {1}..
        /// </summary>
        public static string DxBlazorStringId_TimeEdit_OutOfRangeNotification {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeEdit_OutOfRangeNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a giorno.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Day {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a giorni.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Days {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a g.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_DayShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_DayShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a frammento di secondo.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_FractionalSecond {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_FractionalSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a frammenti di secondo.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_FractionalSeconds {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_FractionalSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a F.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_FractionalSecondShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_FractionalSecondShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ora.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Hour {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ore.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Hours {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a o.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_HourShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_HourShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a millisecondo.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Millisecond {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Millisecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a millisecondi.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Milliseconds {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Milliseconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a M.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_MillisecondShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_MillisecondShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a minuto.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Minute {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a minuti.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Minutes {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a m.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_MinuteShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_MinuteShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a seconda.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Second {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a secondi.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_Seconds {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a s.
        /// </summary>
        public static string DxBlazorStringId_TimeSpan_SecondShortCaption {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TimeSpan_SecondShortCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Seleziona/deseleziona tutte le caselle.
        /// </summary>
        public static string DxBlazorStringId_TreeView_CheckAllBox {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TreeView_CheckAllBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immetti il testo da filtrare.
        /// </summary>
        public static string DxBlazorStringId_TreeView_FilterPanel_NullText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.TreeView_FilterPanel_NullText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Annullato.
        /// </summary>
        public static string DxBlazorStringId_Upload_Canceled {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Fine.
        /// </summary>
        public static string DxBlazorStringId_Upload_Done {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Upload non riuscito.
        /// </summary>
        public static string DxBlazorStringId_Upload_Failed {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La dimensione del file supera il limite massimo {0}.
        /// </summary>
        public static string DxBlazorStringId_Upload_FileIsTooLarge {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FileIsTooLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La dimensione del file è inferiore al limite minimo {0}.
        /// </summary>
        public static string DxBlazorStringId_Upload_FileIsTooSmall {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FileIsTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file da uploadare..
        /// </summary>
        public static string DxBlazorStringId_Upload_FilesToUpload {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FilesToUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a upload non riuscito di alcuni file..
        /// </summary>
        public static string DxBlazorStringId_Upload_FilesWereNotUploaded {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FilesWereNotUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file da uploadare..
        /// </summary>
        public static string DxBlazorStringId_Upload_FileToUpload {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FileToUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a consentiti i seguenti formati: {0}..
        /// </summary>
        public static string DxBlazorStringId_Upload_FileTypeIsNotAllowed {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FileTypeIsNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è stato possibile eseguire l'upload del file..
        /// </summary>
        public static string DxBlazorStringId_Upload_FileWasNotUploaded {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_FileWasNotUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare l'upload dei file..
        /// </summary>
        public static string DxBlazorStringId_Upload_MaxFileCountExceededInitialText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_MaxFileCountExceededInitialText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Troppi file; consentiti fino a {0}.
        /// </summary>
        public static string DxBlazorStringId_Upload_MaxFileCountExceededProgressText {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_MaxFileCountExceededProgressText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a In attesa dell'upload.
        /// </summary>
        public static string DxBlazorStringId_Upload_ReadyToUpload {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_ReadyToUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Scegli Files....
        /// </summary>
        public static string DxBlazorStringId_Upload_SelectFileButton {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_SelectFileButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file caricato..
        /// </summary>
        public static string DxBlazorStringId_Upload_UploadedFile {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_UploadedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a file caricati..
        /// </summary>
        public static string DxBlazorStringId_Upload_UploadedFiles {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_UploadedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a caricamento di {0}.
        /// </summary>
        public static string DxBlazorStringId_Upload_UploadingFile {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_UploadingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a caricamento di {0}.
        /// </summary>
        public static string DxBlazorStringId_Upload_UploadingFiles {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Upload_UploadingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Yes.
        /// </summary>
        public static string DxBlazorStringId_Yes {
            get {
                return ResourceManager.GetString("DxBlazorStringId.Yes", resourceCulture);
            }
        }
    }
}
