/*
 * Lays wizard controls out on a 12-column grid by setting Column, Row, RowSpan and ColumnSpan on
 * each control in place. Render walks the pages, and _Render recurses from each page or container
 * into its visible children. Each child grid uses its parent's width. Render returns an empty
 * string, so callers read the results from the controls.
 */
using System.Drawing;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public static class GraphicRender
    {
        /// <summary>
        /// Top-level grid width. Each page is split into twelve columns of DefaultWidth/12 pixels.
        /// </summary>
        public static int DefaultWidth = 400;

        public static string Render(this Wizard wizard)
        {
            foreach (WizardPage item in wizard.Pagine)
            {
                _Render(item.Nome, wizard, DefaultWidth);
            }
            return "";
        }

        private static void _Render(string name, Wizard wizard, int maxWidth)
        {
            // Children are matched by container name, ignoring case. Containers are added too, so
            // the recursion below also lays out their own children.
            List<Controllo> controls = wizard.Controlli.Where(x => x.Contenitore.ToLower() == name.ToLower() && x.Visibile).ToList();
            controls.AddRange(wizard.Contenitori.Where(x => x.Contenitore.ToLower() == name.ToLower() && x.Visibile));
            if (controls.Count == 0) { return; }

            controls.ForEach(x =>
            {
                // Labels get a minimum height of 36, which also caps how small the row unit can
                // become.
                if (x.Tipo == Controllo.TipoControllo.Label)
                { x.Dimensione = new Size(x.Dimensione.Width, Math.Max(x.Dimensione.Height, 36)); }
            });
            double colWidth = maxWidth / 12D;
            double verticalmultpl = controls.Min(x => x.Dimensione.Height);
            // The row unit is the smaller of the lowest control height and the closest vertical
            // gap. For heights 36 and 50 with a gap of 30, the unit is 29, a control at Y=60 lands
            // on row round(60/29)=2, and a 50-high control gets RowSpan floor(50/29)=1.
            verticalmultpl = Math.Min(verticalmultpl, GraphicRender.FindMinimumVerticalDistance(controls));

            foreach (Controllo control in controls)
            {
                // At width 400 each column is about 33.3 pixels, so X=100 gives column 3.
                control.Column = (int)Math.Round(control.Posizione.X / colWidth);
                control.RowSpan = (int)Math.Floor(control.Dimensione.Height / verticalmultpl);
                control.Row = (int)Math.Round(control.Posizione.Y / verticalmultpl);

                _Render(control.Nome, wizard, control.Dimensione.Width);
            }

            controls.GroupBy(x => x.Row).ToList().ForEach(x =>
            {
                var _l = x.ToList();
                _l.Sort((a, b) => a.Column.CompareTo(b.Column));
                // Each control spans up to the next control's column in its row. If both share a
                // column, the span comes from the control's own width instead. The span is never
                // less than 1.
                for (int i = 0; i < _l.Count - 1; i++)
                {
                    if ((_l)[i + 1].Column == (_l)[i].Column)
                    {
                        (_l)[i].ColumnSpan = (int)Math.Ceiling((_l)[i].Dimensione.Width / colWidth);
                    }
                    else
                    {
                        (_l)[i].ColumnSpan = (_l)[i + 1].Column - (_l)[i].Column;
                    }
                    if ((_l)[i].ColumnSpan <= 0) { (_l)[i].ColumnSpan = 1; }
                }
                (_l).Last().ColumnSpan = (int)Math.Round((_l).Last().Dimensione.Width / colWidth);
                if (_l.Last().ColumnSpan <= 0){_l.Last().ColumnSpan = 1; }
            });
        }

        /// <summary>
        /// Groups controls into 20-pixel bands of X by integer division, then finds the smallest Y
        /// gap between consecutive controls in any band. With no pairs it keeps 1080. It returns
        /// the gap minus 1, never below 1, so two controls at the same Y give 1.
        /// </summary>
        public static int FindMinimumVerticalDistance(List<Controllo> controls)
        {
            Int32 delta = 20, min = 1080;
            foreach (var group in controls.GroupBy(c => c.Posizione.X / delta))
            {
                List<Controllo> lstControls = group.OrderBy(c => c.Posizione.Y).ToList();
                for (int i = 0; i < lstControls.Count - 1; i++)
                {
                    int distance = lstControls[i + 1].Posizione.Y - lstControls[i].Posizione.Y;
                    if (distance < min) { min = distance; }
                }
            }
            return Math.Max(min - 1, 1);
        }
    }
}
