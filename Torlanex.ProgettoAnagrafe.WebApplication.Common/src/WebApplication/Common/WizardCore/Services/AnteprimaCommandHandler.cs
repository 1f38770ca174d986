/*
 * Intercepts print commands from a report preview so that preview-only ImageAnteprima controls are
 * hidden before the document is printed. HandleCommand claims Print and PrintDirect, hides those
 * controls and rebuilds the document through GestisciImmagineAnteprima, then issues the same
 * command again with an ArgsLoop marker as its first argument. On that second pass the marker is
 * present, so handled stays false and printing continues normally. ArgsLoop exists only to act as
 * that marker.
 */
using DevExpress.XtraPrinting;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.Report;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Services
{
    public class ArgsLoop
    {
        bool InLoop { get; set; }
        public ArgsLoop(bool inLoop)
        {
            InLoop = inLoop;
        }
    }

    public class AnteprimaCommandHandler : ICommandHandler
    {
        Report _Report { get; set; }
        public AnteprimaCommandHandler(Report report)
        {
            _Report = report;
        }

        public void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            if (command == PrintingSystemCommand.PrintDirect || command == PrintingSystemCommand.Print)
            {
                // Without the marker check, the command issued below would be caught here again
                // and recurse without end.
                if(args == null || args.Length == 0 || args[0].GetType() != typeof(ArgsLoop))
                {
                    GestisciImmagineAnteprima(_Report, false, false);
                    // The images stay hidden after printing, because nothing in this class sets
                    // them visible again.
                    _Report.PrintingSystem.ExecCommand(command, new object[] { new ArgsLoop(true) });
                    handled = true;
                }
            }
        }

        public bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            if (command == PrintingSystemCommand.PrintDirect || command == PrintingSystemCommand.Print)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false when the report has no preview image or no ImageAnteprima controls. When
        /// CloneIfNecessary is true, only ClonedReport's controls are toggled and only ClonedReport
        /// is rebuilt, so ClonedReport must then be non-null and Report is left as it was.
        /// CreateDocument has to run after the toggle, or the generated pages would still reflect
        /// the old visibility.
        /// </summary>
        public bool GestisciImmagineAnteprima(Report Report, bool stato, bool CloneIfNecessary = false, Report ClonedReport = null)
        {
            if (!Report.EsisteImageAnteprima)
            {
                return false;
            }
            var ControlliPerImmagine = Report.GetControlsByType(typeof(ImageAnteprima));
            if (ControlliPerImmagine != null && ControlliPerImmagine.Count > 0)
            {
                if (CloneIfNecessary)
                {

                    foreach (var ctrlANSC in ClonedReport.GetControlsByType(typeof(Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Services.ImageAnteprima)))
                    {
                        (ctrlANSC as ImageAnteprima).Visible = stato;
                    }
                    ClonedReport.CreateDocument();
                }
                else
                {
                    foreach (var ctrlANSC in ControlliPerImmagine)
                    {
                        ((ImageAnteprima)ctrlANSC).Visible = stato;
                    }
                    Report.CreateDocument();


                }




                return true;


            }
            return false;
        }
    }
}
