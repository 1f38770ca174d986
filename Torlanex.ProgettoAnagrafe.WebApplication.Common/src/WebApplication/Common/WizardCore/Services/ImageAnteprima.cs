/*
 * XRPictureBox subclass whose type marks preview-only images, letting AnteprimaCommandHandler find
 * them and toggle their visibility.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Services
{
    [ToolboxBitmap(typeof(ImageAnteprima))]
    public class ImageAnteprima : XRPictureBox
    {
        protected override void OnDraw(DrawEventArgs e)
        {
            var immagine = Image;

            base.OnDraw(e);
        }

    }
}
