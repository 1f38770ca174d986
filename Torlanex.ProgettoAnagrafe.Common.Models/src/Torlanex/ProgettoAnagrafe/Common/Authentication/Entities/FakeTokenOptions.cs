/*
 * Fills FakeTokenOptions from the Authentication configuration section through the options
 * pattern. FakeTokenOptionsConfiguration implements IConfigureOptions, so once it is registered
 * the options framework calls Configure when the options instance is first built. Every setting it
 * reads is required, and a missing one raises ArgumentException. Modules is not read from
 * configuration but set to a JSON list holding one fixed TipoModulo entry.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Portal.Business.Shared;
using Portal.Business.Shared.Auth;

namespace Torlanex.ProgettoAnagrafe.Common.Authentication.Entities
{
    public class FakeTokenOptions
    {
        public int UserId { get; set; }
        public DataBaseInstance InfrastrutturaDb { get; set; }

        public string Istat { get; set; } = null!;
        public string Email { get; set; } = null!;
        public string UserName { get; set; } = null!;
        public string IPAddress { get; set; } = null!;
        public string PortalUrl { get; set; } = null!;
        public string Modules { get; set; } = null!;
        public int IdComune { get; set; }
    }

    public class FakeTokenOptionsConfiguration : IConfigureOptions<FakeTokenOptions>
    {
        private readonly IConfiguration _configuration;

        public FakeTokenOptionsConfiguration(IConfiguration configuration)
        {
            // Only the Authentication subsection is kept, so each key below resolves relative to
            // it, for example Authentication:UserId.
            _configuration = configuration.GetSection("Authentication");
        }

        public void Configure(FakeTokenOptions options)
        {
            // The database instance is parsed before anything else, so a missing or unparsable
            // InfrastrutturaDb fails before any other key is checked.
            if (!Enum.TryParse<DataBaseInstance>(_configuration.GetValue<string>("InfrastrutturaDb"),
                    out var infrastrutturadb)) throw new ArgumentException("Unparsable infrastrutturadb configured for auth");

            // Reading the key as int? turns a missing key into null, which the ?? converts into an
            // ArgumentException instead of a silent 0.
            options.UserId = _configuration.GetValue<int?>("UserId") ?? throw new ArgumentException("No userid configured for auth");
            options.Istat = _configuration.GetValue<string>("Istat") ?? throw new ArgumentException("No istat configured for auth");
            options.Email = _configuration.GetValue<string>("Email") ?? throw new ArgumentException("No email configured for auth");
            options.UserName = _configuration.GetValue<string>("UserName") ?? throw new ArgumentException("No userName configured for auth");
            options.IPAddress = _configuration.GetValue<string>("IPAddress") ?? throw new ArgumentException("No ipaddress configured for auth");
            options.InfrastrutturaDb = infrastrutturadb;
            options.PortalUrl = _configuration.GetValue<string>("PortalUrl") ?? throw new ArgumentException("No portalurl configured for auth");
            options.Modules = JsonConvert.SerializeObject(new List<TipoModulo>
                { TipoModulo.AnagrafeAPIStatoCivile });
            options.IdComune = _configuration.GetValue<int?>("IdComune") ?? throw new ArgumentException("No idcomune configured for auth");
        }
    }
}
