/*
 * Prints a protocol stamp on a DevExpress report: a bordered box with the entity name, province,
 * protocol date and number, and a Code39 barcode under it. The child controls are built in code by
 * the Draw handler on the first Draw or BeforePrint, not by a designer. BeforePrint sets the
 * stamp's visibility on every call, reads the entity from the report's DataSet, and fills the
 * labels only on its first run. Protocolla stores the protocol data shared with BeforePrint and
 * writes number, date and barcode straight into the built controls, so it relies on the layout
 * already existing.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Stampe;
using DevExpress.XtraPrinting.BarCode;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.frmReportDesignerBase
{
    /// <summary>
    /// A report panel subclass whose whole content is created at run time in TimbroProtocollo_Draw;
    /// other code reaches the child controls by Name through FindControl rather than through the
    /// properties below.
    /// </summary>
    public class TimbroProtocollo : DevExpress.XtraReports.UI.XRPanel
    {
        /// <summary>
        /// Child controls are assigned only in TimbroProtocollo_Draw and stay null until the first
        /// Draw or BeforePrint.
        /// </summary>
        XRPanel pnlProt { get; set; }
        XRPanel pnlBase { get; set; }
        XRLabel lblNr { get; set; }
        XRLabel XrLabel1 { get; set; }
        XRLabel lblData { get; set; }
        XRLabel lblProvincia { get; set; }
        XRLabel lblComune { get; set; }
        XRLine XrLine6 { get; set; }
        XRLine XrLine5 { get; set; }
        XRLine XrLine4 { get; set; }
        XRLine XrLine3 { get; set; }
        XRLine XrLine2 { get; set; }
        XRLine XrLine1 { get; set; }
        XRBarCode bCode { get; set; }
        /// <summary>
        /// Set by Protocolla and read by BeforePrint, both for visibility and for the number, date
        /// and barcode text.
        /// </summary>
        public DatiProtocollazione DatiProtocollo { get; set; }
        /// <summary>
        /// Once-only guard for BeforePrint's text filling; it is set to true before the labels are
        /// filled, so a failure while filling does not cause a retry on the next print.
        /// </summary>
        public bool DatiCaricati { get; set; }
        /// <summary>
        /// Copied from the protocol data by Protocolla, and only when the protocol is accepted.
        /// </summary>
        public string Oggetto { get; set; }

        [DisplayName("Destinatario 1 Tipo")]
        public TipoDestinatario TipoDestinatario1 { get; set; }

        [DisplayName("Destinatario 2 Tipo")]
        public TipoDestinatario TipoDestinatario2 { get; set; }

        [DisplayName("Protocollo Uscita")]
        public TipoProtocollo Protocollo { get; set; }

        [Bindable(true)]
        [DisplayName("Destinatario 1")]
        [Browsable(false)]
        public int Destinatario1 { get; set; }

        [Bindable(true)]
        [DisplayName("Destinatario 2")]
        [Browsable(false)]
        public int Destinatario2 { get; set; }

        /// <summary>
        /// Read by BeforePrint: Mai always hides the stamp, SoloSeRichiesto hides it only when
        /// protocol data exists and is not accepted (with no data it stays visible), and any other
        /// value shows it.
        /// </summary>
        [DisplayName("Tipo Visualizzazione")]
        [Browsable(true)]
        public TipoVisualizzazione Visualizza { get; set; }

        [DisplayName("Destinatario 1 ID")]
        [Browsable(false)]
        [ReadOnly(true)]
        public int IDDestinatario1 { get; set; }

        [DisplayName("Destinatario 2 ID")]
        [Browsable(false)]
        [ReadOnly(true)]
        public int IDDestinatario2 { get; set; }


        [DisplayName("Destinatario 1 Libero Cognome Nome")]
        [Browsable(true)]
        public string Destinatario1CognomeNomeLibero { get; set; }

        [DisplayName("Destinatario 2 Libero Cognome Nome")]
        [Browsable(true)]
        public string Destinatario2CognomeNomeLibero { get; set; }

        [DisplayName("Destinatario 1 Libero Indirizzo")]
        [Browsable(true)]
        public string Destinatario1IndirizzoLibero { get; set; }

        [DisplayName("Destinatario 2 Libero Indirizzo")]
        [Browsable(true)]
        public string Destinatario2IndirizzoLibero { get; set; }


        #region COSTRUTTORE | DISTRUTTORE
        //Per inizializzare
        public TimbroProtocollo()
        {
            // Starts false so that the first BeforePrint fills the labels.
            DatiCaricati = false;
            // Both handlers are attached in the constructor, so the layout is built on the first
            // BeforePrint or Draw and the text is filled on BeforePrint.
            this.BeforePrint += TimbroProtocollo_BeforePrint;
            this.Draw += TimbroProtocollo_Draw;

        }
        #endregion

        #region EVENTI


        /// <summary>
        /// Looks up the entity, decides visibility, then on the first call only builds the layout
        /// if needed and fills the entity labels and, for an accepted protocol, the number, date
        /// and barcode.
        /// </summary>
        private void TimbroProtocollo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EnteUtilizzatoreReportDTO objEnte = null;
            // Report can be null when the stamp is not yet placed in a report, and DataSource may
            // not be a DataSet; both give null here and lead to the empty entity below.
            var reportSource = this.Report?.DataSource as DataSet;

            if (reportSource != null)
            {
                // Maps the rows of the "Ente Utilizzatore" table and keeps the first; with no rows
                // the result is null, which the ?. operators further down allow for.
                objEnte = SOAPMapper
                    .Map<EnteUtilizzatoreReportDTO>(reportSource, "Ente Utilizzatore")
                    .FirstOrDefault();
            }
            else
            {
                // An empty entity leaves the Comune label empty and the province label as
                // "Provincia di " with nothing after it.
                objEnte = new EnteUtilizzatoreReportDTO();
            }



            try
            {
                // Visibility is worked out on every call, before the DatiCaricati check, so it
                // follows later changes to Visualizza or DatiProtocollo while the label text does
                // not.
                if ((Visualizza == TipoVisualizzazione.Mai) || (Visualizza == TipoVisualizzazione.SoloSeRichiesto && DatiProtocollo != null && !DatiProtocollo.ProtocolloAccettato))
                {
                    this.Visible = false;
                }
                else
                {
                    this.Visible = true;
                }

                // After the first fill, later prints return here, so text written afterwards by
                // Protocolla is not overwritten.
                if (DatiCaricati) return;
                DatiCaricati = true;
                // Builds the layout here when no Draw has built it yet, so the lookups below find it.
                TimbroProtocollo_Draw(this, null);

                try
                {
                    // The barcode is cleared first so that, when no accepted protocol follows, the
                    // sample text set in the layout is not printed and the barcode stays empty.
                    this.FindControl("pnlBase", true).FindControl("bCode", true).Text = "";
                }
                catch (Exception ex)
                {
                    // Each field has its own try so that one failed lookup or assignment does not
                    // skip the other fields; the error is only written to the console.
                    Console.WriteLine(ex.Message);
                }

                try
                {
                    // A null entity or a null Ente gives an empty label.
                    this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblComune", true).Text = objEnte?.Ente ?? "";
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                try
                {
                    // A null entity or Provincia still yields the fixed prefix, since string
                    // concatenation treats null as empty.
                    this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblProvincia", true).Text = "Provincia di " + objEnte?.Provincia;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                // Number, date and barcode are filled only for accepted protocol data; otherwise
                // lblNr and lblData keep no text.
                if (DatiProtocollo != null && DatiProtocollo.ProtocolloAccettato)
                {
                    try
                    {
                        // The number is left-padded with zeros to 7 digits: 42 gives "Nr.0000042"
                        // with no space after the dot; PadLeft does not shorten longer numbers.
                        this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblNr", true).Text = "Nr." + DatiProtocollo.ProtocolloNr.ToString().PadLeft(7, '0');
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    try
                    {
                        // The short date format follows the current culture of the thread that
                        // prints.
                        this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblData", true).Text = DatiProtocollo.ProtocolloData.ToShortDateString();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    try
                    {
                        // Barcode value is the year followed by the 7-digit padded number, e.g. a
                        // year of four digits plus 42 gives the year then 0000042, 11 characters
                        // in all.
                        this.FindControl("pnlBase", true).FindControl("bCode", true).Text = DatiProtocollo.ProtocolloData.Year.ToString() + DatiProtocollo.ProtocolloNr.ToString().PadLeft(7, '0');
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch logs the full exception and lets the report carry on printing.
                Console.WriteLine("TimbroProtocollo_BeforePrint: Error [" + ex.ToString() + "]");
            }
        }
        /// <summary>
        /// Child controls are built lazily here rather than in the constructor; the Controls.Count
        /// check makes the build happen only once, on the first Draw or BeforePrint, so later draws reuse the same
        /// panels and keep any text already set on them.
        /// </summary>
        void TimbroProtocollo_Draw(object sender, DevExpress.XtraReports.UI.DrawEventArgs e)
        {
            // e is null when BeforePrint calls this method and is not used; Controls stays empty
            // until pnlBase is added at the end, which makes this check stop every later build.
            if (this.Controls.Count > 0) return;


            // New instances are assigned to the properties each time a build runs; the Count check
            // above means that happens once per stamp.
            pnlProt = new XRPanel();
            XrLine1 = new XRLine();
            lblData = new XRLabel();
            XrLine2 = new XRLine();
            bCode = new XRBarCode();
            XrLine3 = new XRLine();
            XrLine4 = new XRLine();
            XrLabel1 = new XRLabel();
            XrLine5 = new XRLine();
            XrLine6 = new XRLine();
            lblNr = new XRLabel();
            lblProvincia = new XRLabel();
            lblComune = new XRLabel();
            pnlBase = new XRPanel();

            // 
            // pnlProt
            // 
            this.pnlProt.Borders = DevExpress.XtraPrinting.BorderSide.All;
            // pnlProt holds all labels and lines of the bordered box; the barcode is not in it but
            // sits next to it in pnlBase.
            this.pnlProt.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNr,
            this.XrLine6,
            this.XrLine5,
            this.XrLabel1,
            this.XrLine4,
            this.XrLine3,
            this.XrLine2,
            this.lblData,
            this.XrLine1,
            this.lblProvincia,
            this.lblComune});
            // Dpi 254 means all locations and sizes here are in tenths of a millimetre, so pnlProt
            // is about 45.8 by 24.3 mm.
            this.pnlProt.Dpi = 254F;
            this.pnlProt.LocationFloat = new DevExpress.Utils.PointFloat(3.651942F, 0F);
            this.pnlProt.Name = "pnlProt";
            this.pnlProt.SizeF = new System.Drawing.SizeF(457.7292F, 242.9421F);
            this.pnlProt.StylePriority.UseBorders = false;
            // 
            // lblComune
            // 
            this.lblComune.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblComune.Dpi = 254F;
            this.lblComune.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.lblComune.LocationFloat = new DevExpress.Utils.PointFloat(13.9529F, 11.36734F);
            this.lblComune.Name = "lblComune";
            this.lblComune.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblComune.SizeF = new System.Drawing.SizeF(431.259F, 45.6061F);
            this.lblComune.StylePriority.UseBorders = false;
            this.lblComune.StylePriority.UseFont = false;
            this.lblComune.StylePriority.UseTextAlignment = false;
            // Placeholder text, replaced with the entity name on the first BeforePrint.
            this.lblComune.Text = "Comune";
            this.lblComune.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblProvincia
            // 
            this.lblProvincia.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblProvincia.Dpi = 254F;
            this.lblProvincia.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.lblProvincia.LocationFloat = new DevExpress.Utils.PointFloat(13.9529F, 56.97343F);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProvincia.SizeF = new System.Drawing.SizeF(431.259F, 45.6061F);
            this.lblProvincia.StylePriority.UseBorders = false;
            this.lblProvincia.StylePriority.UseFont = false;
            this.lblProvincia.StylePriority.UseTextAlignment = false;
            this.lblProvincia.Text = "Provincia";
            this.lblProvincia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLine1
            // 
            this.XrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine1.Dpi = 254F;
            // First horizontal separator, just under the province label that ends at about 102.6.
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.767868F, 102.5795F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(455.9613F, 6.406952F);
            this.XrLine1.StylePriority.UseBorders = false;
            // 
            // lblData
            // 
            this.lblData.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblData.Dpi = 254F;
            this.lblData.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblData.LocationFloat = new DevExpress.Utils.PointFloat(13.9529F, 108.9865F);
            this.lblData.Name = "lblData";
            this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 0, 254F);
            this.lblData.SizeF = new System.Drawing.SizeF(431.259F, 45.6061F);
            this.lblData.StylePriority.UseBorders = false;
            this.lblData.StylePriority.UseFont = false;
            this.lblData.StylePriority.UsePadding = false;
            this.lblData.StylePriority.UseTextAlignment = false;
            // lblData gets no initial text; it stays empty until an accepted protocol fills it.
            this.lblData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLine2
            // 
            this.XrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine2.Dpi = 254F;
            this.XrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1.767868F, 154.5926F);
            this.XrLine2.Name = "XrLine2";
            this.XrLine2.SizeF = new System.Drawing.SizeF(455.9613F, 6.406952F);
            this.XrLine2.StylePriority.UseBorders = false;
            // 
            // bCode
            // 
            this.bCode.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.bCode.Dpi = 254F;
            // The barcode's top at 244.9 puts it just under pnlProt, which ends at 242.9.
            this.bCode.LocationFloat = new DevExpress.Utils.PointFloat(5.651969F, 244.9421F);
            this.bCode.Module = 1.5F;
            this.bCode.Name = "bCode";
            this.bCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
            // Only the bars are printed, without the encoded value as text.
            this.bCode.ShowText = false;
            this.bCode.SizeF = new System.Drawing.SizeF(454.1934F, 62.69133F);
            // Code39 with a wide-to-narrow bar ratio of 3.
            Code39Generator code39Generator1 = new Code39Generator();
            code39Generator1.WideNarrowRatio = 3F;
            this.bCode.Symbology = code39Generator1;
            // Sample value visible until BeforePrint clears or replaces it.
            this.bCode.Text = "CAMPIONE";
            // 
            // XrLine3
            // 
            this.XrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine3.Dpi = 254F;
            // Runs from x 212 to the right edge, under the Titolario label, splitting the lower
            // right area into a heading row and a bottom row.
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(212.1294F, 194.273F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(245.5998F, 6.406952F);
            this.XrLine3.StylePriority.UseBorders = false;
            // 
            // XrLine4
            // 
            this.XrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine4.Dpi = 254F;
            // In a box only 5 units wide a back-slant line is drawn nearly vertical, so this acts
            // as the divider between the number on the left and the Titolario area on the right.
            this.XrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.XrLine4.LocationFloat = new DevExpress.Utils.PointFloat(209.1294F, 157.5926F);
            this.XrLine4.Name = "XrLine4";
            this.XrLine4.SizeF = new System.Drawing.SizeF(5F, 84.34953F);
            this.XrLine4.StylePriority.UseBorders = false;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(214.1294F, 160.9996F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(240.0639F, 33.27342F);
            this.XrLabel1.StylePriority.UseBorders = false;
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "Titolario";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XrLine5
            // 
            this.XrLine5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine5.Dpi = 254F;
            this.XrLine5.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            // XrLine5 and XrLine6 split the bottom-right row, from y 197 down, into three cells at
            // about x 293 and 373.
            this.XrLine5.LocationFloat = new DevExpress.Utils.PointFloat(290.7424F, 197.273F);
            this.XrLine5.Name = "XrLine5";
            this.XrLine5.SizeF = new System.Drawing.SizeF(5F, 44.66908F);
            this.XrLine5.StylePriority.UseBorders = false;
            // 
            // XrLine6
            // 
            this.XrLine6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XrLine6.Dpi = 254F;
            this.XrLine6.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.XrLine6.LocationFloat = new DevExpress.Utils.PointFloat(371.0265F, 197.273F);
            this.XrLine6.Name = "XrLine6";
            this.XrLine6.SizeF = new System.Drawing.SizeF(5F, 44.66908F);
            this.XrLine6.StylePriority.UseBorders = false;
            // 
            // lblNr
            // 
            this.lblNr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNr.Dpi = 254F;
            this.lblNr.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, System.Drawing.FontStyle.Bold);
            // lblNr fills the left cell, from x 3 to 208, next to the divider at 209.
            this.lblNr.LocationFloat = new DevExpress.Utils.PointFloat(3F, 175.336F);
            this.lblNr.Name = "lblNr";
            this.lblNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 254F);
            this.lblNr.SizeF = new System.Drawing.SizeF(205F, 45.60611F);
            this.lblNr.StylePriority.UseBorders = false;
            this.lblNr.StylePriority.UseFont = false;
            this.lblNr.StylePriority.UsePadding = false;
            this.lblNr.StylePriority.UseTextAlignment = false;
            this.lblNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.pnlProt,
            this.bCode});
            this.pnlBase.Dpi = 254F;
            this.pnlBase.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pnlBase.Name = "pnlBase";
            // 480 by 310 is enough for pnlProt (down to 242.9) and the barcode (down to about
            // 307.6).
            this.pnlBase.SizeF = new System.Drawing.SizeF(480F, 310F);

            //
            // TimbroProtocollo
            //
            this.BackColor = Color.White;
            // The outer panel is a little larger than pnlBase, leaving a margin of 10 by 5 units
            // at the right and bottom.
            this.SizeF = new System.Drawing.SizeF(490F, 315F);
            // Adding pnlBase makes Controls.Count 1, which turns later Draw calls into an
            // immediate return.
            this.Controls.Add(this.pnlBase);
        }
        #endregion
        #region METODI CONDIVISI
        private DatiProtocollazione GetDatiProtocollo()
        {
            return this.DatiProtocollo;
        }

        /// <summary>
        /// Refuses to protocol twice: when the stored data is already accepted it returns a new
        /// object carrying only a message and leaves the stored data unchanged; otherwise it stores
        /// Dati, fills the stamp when accepted, and returns Dati.
        /// </summary>
        public DatiProtocollazione Protocolla(ProtocollaModel Model, DatiProtocollazione Dati, UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna, byte[] File)
        {
            if (this.DatiProtocollo != null && this.DatiProtocollo.ProtocolloAccettato)
            {
                DatiProtocollazione p = new DatiProtocollazione();
                // The number in the message is not zero-padded: 42 stays "42".
                p.Messaggio = $"Il Documento è già stato protocollato con il Numero {DatiProtocollo.ProtocolloNr}";
                return p;
            }

            this.DatiProtocollo = null;

            // Dati is stored even when not accepted, so with SoloSeRichiesto the next BeforePrint
            // hides the stamp.
            this.DatiProtocollo = Dati;

            if (Dati.ProtocolloAccettato)
            {
                // Writes straight into the built controls, which is why the layout must exist;
                // here the text has a space, so 42 gives "Nr. 0000042", unlike BeforePrint's
                // "Nr.0000042".
                this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblNr", true).Text = "Nr. " + this.DatiProtocollo.ProtocolloNr.ToString().PadLeft(7, '0');
                this.FindControl("pnlBase", true).FindControl("pnlProt", true).FindControl("lblData", true).Text = this.DatiProtocollo.ProtocolloData.ToShortDateString();
                this.FindControl("pnlBase", true).FindControl("bCode", true).Text = this.DatiProtocollo.ProtocolloData.Year.ToString() + this.DatiProtocollo.ProtocolloNr.ToString().PadLeft(7, '0');
                // Oggetto changes only for an accepted protocol and keeps its previous value
                // otherwise.
                this.Oggetto = Dati.Oggetto;
            }

            // Returns the same instance that was passed in as Dati.
            return this.DatiProtocollo;

        }
        #endregion

    }

}
