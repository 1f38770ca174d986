// Stand-in for X509Certificate2UI and X509SelectionFlag of the .NET Framework (System.Security.dll), a
// Windows dialog for picking a certificate that .NET does not serve. There is no dialog here: the pick
// is made without asking, the first certificate for a single selection and all of them otherwise.
namespace System.Security.Cryptography.X509Certificates
{
    public enum X509SelectionFlag
    {
        SingleSelection,
        MultiSelection
    }

    public static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            var selected = new X509Certificate2Collection();
            if (selectionFlag == X509SelectionFlag.SingleSelection)
            {
                if (certificates.Count > 0) selected.Add(certificates[0]);
            }
            else
            {
                selected.AddRange(certificates);
            }
            return selected;
        }
    }
}
