using Microsoft.Extensions.Configuration;
using System;

namespace Torlanex.Blazor.Components.Services.Auth.RefreshToken
{
	public class RefreshTokenPolicy: IRefreshTokenPolicy
	{
		private int TokenRefreshFrequency = 5000;

		public RefreshTokenPolicy(IConfiguration conf)
		{
			// Value is in milliseconds; GetValue returns 0 for a missing key, making every timed
			// check refresh.
			TokenRefreshFrequency= conf.GetValue<int>("Authentication:TokenRefreshFrequency");
		}
		/// <summary>
		/// With no timestamp, no full refresh has happened yet, so refresh is required.
		/// </summary>
		public bool IsRefreshTime(string token, DateTime? lastRefreshUpdate)
		{
			// verifico se il token deve essere rigenerato
			// per fare questo prendo l'ultimo timestamp di refresh completo
			// se null probabilmente la pagina viene effettuata da IsLogged
			// quindi refresh completo
			if (!lastRefreshUpdate.HasValue)
			{
				Console.WriteLine($"Token PRIMO REFRESH : Refresh Frequency : {TokenRefreshFrequency / 1000}s");
				return true;
			}
			else
			{
				// se diverso dato questo nr in ms effettuo un nuovo refresh
				var differenceTimespan = DateTime.Now - lastRefreshUpdate.Value;

				// Strictly greater: with 5000 ms, 4.9 s elapsed returns false and 5.1 s returns
				// true.
				if (differenceTimespan.TotalMilliseconds > TokenRefreshFrequency)
				{
					Console.WriteLine($"REFRESH  TOKEN POLICY - Refresh Token correttamente effettuato : Refresh Frequency : {TokenRefreshFrequency / 1000}s");
					return true;
				}
				else
				{
					Console.WriteLine($"REFRESH  TOKEN POLICY - Token aggiornato {differenceTimespan.TotalMilliseconds / 1000}s ago : Refresh Frequency : {TokenRefreshFrequency / 1000}s");
					return false;
				}
			}
				
		}
	}
}
