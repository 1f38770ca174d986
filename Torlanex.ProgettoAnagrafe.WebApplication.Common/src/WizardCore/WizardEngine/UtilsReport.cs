/*
 * Static entry points for starting a report of a given TipoReport. One AvviaReport overload takes
 * a DataSet and a dialog flag, the other takes a single integer ID. AvviaReports takes several
 * IDs, a TipoDirettivaStampa and a dialog flag.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using DevExpress.Drawing;
using DevExpress.XtraRichEdit;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public static class UtilsReport
    {
        private static void Avvia(System.Data.DataSet DataSetReport, Boolean Dialog, TipoDirettivaStampa DirettivaStampa, TipoReport Tipo)
        {
        }

        public static void AvviaReport(TipoReport Tipo, System.Data.DataSet DataSetReport, Boolean Dialog)
        {
        }

        public static void AvviaReport(TipoReport Tipo, Int32 ID)
        {
        }
        
        public static void AvviaReports(TipoReport Tipo, int[] ID, TipoDirettivaStampa DirettivaStampa, Boolean Dialog)
        {
        }
    }

}
