/*
 * Defines DevExpress XtraReports controls: an interactive rich-text field, a signature block with
 * default text and a header panel for the using entity. The header panel builds its children in
 * its BeforePrint handler from the "Ente Utilizzatore" table of the report's DataSet, mapped to
 * EnteUtilizzatoreReportDTO. UsaIntestazione chooses which DTO flags and RTF values apply, and the
 * handler reads it on each print. The logo's width decides where the header text is placed.
 */
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Microsoft.AspNetCore.Components;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.frmReportDesignerBase
{
    /// <summary>
    /// Rich-text report field in Verdana 8 that shows a placeholder text when it has no value.
    /// </summary>
    public class CampoInterattivo : XRRichText
    {
        public CampoInterattivo()
        {
            Font = new System.Drawing.Font("Verdana", 8f);
            NullValueText = "Campo Interattivo";
        }

        public Action CampoEditato { get; set; }

        /// <summary>
        /// Keeps the base preview double-click behaviour, then only writes a trace line to the
        /// console.
        /// </summary>
        protected override void OnPreviewDoubleClick(PreviewMouseEventArgs e)
        {
            base.OnPreviewDoubleClick(e);

            Console.WriteLine("Marta Double click di campo interattivo");
        }
    }

    /// <summary>
    /// Rich-text signature block, 50 units tall, in Verdana 8 and prefilled with an instructional
    /// default text.
    /// </summary>
    public class FirmaCertificato : XRRichText
    {
        public FirmaCertificato()
        {
            HeightF = 50;
            Font = new DevExpress.Drawing.DXFont("Verdana", 8f);
            Text = "Indicare qui una Firma di Default";
        }
    }

    public class IntestazioneEnte : XRPanel
    {
        public enum TipoIntestazione
        {
            Anagrafe,
            Elettorale,
            StatoCivile
        }

        private TipoIntestazione _UsaIntestazione;

        public TipoIntestazione UsaIntestazione
        {
            get { return _UsaIntestazione; }
            // The value is stored before the lookup, so the choice holds even if updating the
            // child fails, since any exception is swallowed; a child named rsInfoIntestazioneEnte,
            // if present, gets the enum name.
            set
            {
                _UsaIntestazione = value;
                try
                {
                    XRControl Control = FindControl("rsInfoIntestazioneEnte", false);
                    if (Control != null)
                    {
                        Control.Text = _UsaIntestazione.ToString();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        XRPictureBox Logo;
        XRRichText Intestazione;

        private bool DatiCaricati;
        public IntestazioneEnte()
        {
            DatiCaricati = false;

            // Children are built in BeforePrint, not here, so they come from the data source the
            // report has at print time.
            BeforePrint += IntestazioneEnte_BeforePrint;
        }

        private void IntestazioneEnte_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                Console.WriteLine($"IntestazioneEnte_BeforePrint: Start - Dati Caricati {DatiCaricati}");

                // Clears earlier children so repeated prints rebuild the logo and text instead of
                // stacking copies.
                Controls.Clear();

                int Offset = 0;

                EnteUtilizzatoreReportDTO eu = null;

                // A data source that is not a DataSet makes this cast throw; the catch below logs
                // it, and the panel stays empty because its children were already cleared.
                DataSet ds = (DataSet)Report?.DataSource;
                if (ds != null)
                    eu = SOAPMapper.Map<EnteUtilizzatoreReportDTO>(ds, "Ente Utilizzatore").FirstOrDefault();
                else
                    eu = new EnteUtilizzatoreReportDTO();

                Console.WriteLine($"IntestazioneEnte_BeforePrint: Ente Utilizzatore Null {eu == null}");

                if (eu != null)
                {
                    // The Elettorale header always shows the logo, while the other two types
                    // depend on their own DTO flag.
                    if ((_UsaIntestazione == TipoIntestazione.Anagrafe && eu.IntestazioneUsaLogo)
                        || (_UsaIntestazione == TipoIntestazione.Elettorale)
                        || (_UsaIntestazione == TipoIntestazione.StatoCivile && eu.StatoCivileIntestazioneUsaLogo)
                        )
                    {
                        Logo = new XRPictureBox
                        {
                            LocationFloat = new DevExpress.Utils.PointFloat(9.999975f, 10.00001f),
                            Name = "rsLogo",
                            SizeF = new System.Drawing.SizeF(50, 50),
                            ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(DevExpress.Drawing.DXImage.FromStream(new MemoryStream(eu.Logo))),
                            Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize,
                        };

                        Controls.Add(Logo);

                        // Offset holds the logo width, truncated to int, so the text can be moved
                        // clear of it below.
                        Offset = (int)Logo.WidthF;
                    }

                    if ((_UsaIntestazione == TipoIntestazione.Anagrafe && eu.Intestazione)
                        || (_UsaIntestazione == TipoIntestazione.Elettorale)
                        || (_UsaIntestazione == TipoIntestazione.StatoCivile && eu.StatoCivileIntestazione)
                        )
                    {
                        Intestazione = new XRRichText
                        {
                            LocationFloat = new DevExpress.Utils.PointFloat(121.875f, 10.00001f),
                            Name = "rsInstestazione",
                            Text = "Instestazione",
                            SizeF = new System.Drawing.SizeF(422.2917f, 23),
                        };

                        Controls.Add(Intestazione);

                        int RTFWidth = 0;
                        int RTFX = 0;

                        if (_UsaIntestazione == TipoIntestazione.Anagrafe)
                        {
                            Intestazione.Rtf = eu.IntestazioneRTF;
                            // Stored values are scaled by ten; for example, a stored width of 50
                            // gives 500.
                            RTFWidth = (eu.IntestazioneRTFWidth * 10);
                            RTFX = (eu.IntestazioneRTFX * 10);
                        }
                        else if (_UsaIntestazione == TipoIntestazione.Elettorale)
                        {
                            // Elettorale reuses the Anagrafe RTF, width and X.
                            Intestazione.Rtf = eu.IntestazioneRTF;
                            RTFWidth = (eu.IntestazioneRTFWidth * 10);
                            RTFX = (eu.IntestazioneRTFX * 10);
                        }
                        else if (_UsaIntestazione == TipoIntestazione.StatoCivile)
                        {
                            Intestazione.Rtf = eu.StatoCivileIntestazioneRTF;
                            RTFWidth = (eu.StatoCivileIntestazioneRTFWidth * 10);
                            RTFX = (eu.StatoCivileIntestazioneRTFX * 10);
                        }

                        // When no X was given but a logo is shown, the text starts 15 units right
                        // of the logo and loses that much width: Offset 50 and width 500 give X 65
                        // and width 435.
                        if (RTFX == 0 && Offset > 0 && (RTFWidth - RTFX) > 0)
                        {
                            RTFX = Offset + 15;
                            RTFWidth = RTFWidth - RTFX;
                        }

                        Intestazione.SizeF = new System.Drawing.SizeF(RTFWidth, 75);
                        Intestazione.LeftF = RTFX;
                    }

                    LocationFloat = new DevExpress.Utils.PointFloat(23.95833f, 10.00001f);
                    Name = "rsInstestazioneEnte";

                    if (GetRootReport() != null)
                    {
                        // Shifts the panel left by the root report's left margin after its
                        // location is set.
                        LeftF = LeftF - GetRootReport().Margins.Left;
                    }

                    Console.WriteLine($"IntestazioneEnte_BeforePrint: Logo: [{Logo?.ToString()}] - Intestazione: [{Intestazione?.ToString()}]");

                    DatiCaricati = true;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown, so printing continues without a complete
                // header.
                Console.WriteLine($"IntestazioneEnte_BeforePrint: Error [{ex.ToString()}]");
            }
        }
    }
}
