/*
 * Lets the user pick a signing certificate from the current user's personal store through the
 * Windows certificate selection dialog. PrelevaCertificato gathers candidates into one collection
 * in up to three passes, shows that collection in the dialog, and returns the chosen certificate
 * or null.
 */
using System.Security.Cryptography.X509Certificates;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs.Firme
{

	/// <summary>
	/// Gestisce le firme 
	/// </summary>
	public class FirmaCertificato
	{

		#region Common

		/// <summary>
		/// Preleva il certificato
		/// </summary>
		public X509Certificate2 PrelevaCertificato(
			bool IncludiTuttiCertificati)
		{
			X509Store store = new X509Store();
			store.Open(OpenFlags.ReadWrite | OpenFlags.MaxAllowed | OpenFlags.OpenExistingOnly | OpenFlags.IncludeArchived);
			X509Certificate2Collection Filtrocerts = new X509Certificate2Collection();

			foreach (X509Certificate2 mCert in store.Certificates)
			{
				if (mCert.Extensions != null)
					foreach (X509Extension mExt in mCert.Extensions)
					{
						
						// This test needs exact equality, so only certificates whose key usage is
						// NonRepudiation alone are taken here. The Find below also matches
						// certificates whose usage includes NonRepudiation among other flags, and
						// it keeps only valid ones.
						if (mExt is X509KeyUsageExtension keyUsage
							&& keyUsage.KeyUsages == X509KeyUsageFlags.NonRepudiation)
						{
							Filtrocerts.Add(mCert);
							break;
						}
					}
			}

			// Visualizza i Cert con smart card presenti
			X509Certificate2Collection CertificatiTrovati = store.Certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.NonRepudiation, true);

			try
			{
				foreach (X509Certificate2 mCert in CertificatiTrovati)
				{
					try
					{
						Filtrocerts.Add(mCert);
					}
					catch (Exception mErrore)
					{
					}
				}
			}
			catch (Exception mErrore)
			{
			}

			// Visualizza i Cert con smart card presenti
			if (IncludiTuttiCertificati)
			{

				// Runs only when IncludiTuttiCertificati is true, and adds valid certificates
				// whose key usage includes DigitalSignature to the candidates.
				CertificatiTrovati = store.Certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, true);

				try
				{
					foreach (X509Certificate2 mCert in CertificatiTrovati)
					{
						try
						{
							Filtrocerts.Add(mCert);
						}
						catch (Exception mErrore)
						{
						}
					}
				}
				catch (Exception mErrore)
				{
				}
			}

			X509Certificate2Collection CertificatiSelezionati = null;

			X509Certificate2 certificato = null;

			// Select one certificate  
			CertificatiSelezionati = X509Certificate2UI.SelectFromCollection(
				Filtrocerts,
				"Certificati per Firma Digitale",
				"Selezionare un certificato",
				X509SelectionFlag.SingleSelection);

			// Sostituisce lo switch...
			if (CertificatiSelezionati.Count > 0)
			{
				// SingleSelection lets the dialog return at most one certificate, so the first one
				// is the choice. An empty result leaves certificato null.
				X509Certificate2Enumerator enumerator = CertificatiSelezionati.GetEnumerator();
				if (enumerator.MoveNext())
				{
					certificato = enumerator.Current;
				}
			}
			// The store is closed only after the dialog has returned.
			store.Close();

			return certificato;
		}

		#endregion

		#region MicrosoftXML

		public byte[] GetSignedData(byte[] Data)
		{
			try
			{
				return null;
			}
			catch (Exception Errore)
			{
				return null;
			}
		}

		#endregion
	}
}
