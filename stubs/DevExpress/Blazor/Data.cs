// Stand-in for DevExpress.Data: the filter criteria type the grid reports.
namespace DevExpress.Data.Filtering
{
    /// <summary>A grid filter expression; its text is the criteria in DevExpress syntax ("[Field] = 'value' And ...").</summary>
    public class CriteriaOperator
    {
        private readonly string _text;
        private CriteriaOperator(string text) { _text = text; }
        public override string ToString() => _text;
        internal static CriteriaOperator Parse(string text) => string.IsNullOrWhiteSpace(text) ? null : new CriteriaOperator(text);
    }
}
