// Stand-in for the portal's sign-in service (not the real one): issues and refreshes the JWT the app
// signs in with, signed HS256 with the key of the "Authentication" settings.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.Tokens;

namespace Server.Portal;

public class SignInTokens
{
    // Claims the token handler writes itself; a refreshed token gets new ones.
    private static readonly string[] Registered = { "exp", "nbf", "iat" };

    private readonly IConfigurationSection _settings;
    private readonly SymmetricSecurityKey _key;

    public SignInTokens(IConfiguration configuration)
    {
        _settings = configuration.GetSection("Authentication");
        _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_settings["SigningKey"]));
    }

    /// <summary>
    /// A token for the user of the settings, with the claims the app reads.
    /// </summary>
    public string Issue() => Write(new[]
    {
        new Claim("UserID", _settings["UserId"]),
        new Claim("UserName", _settings["UserName"]),
        new Claim("ISTAT", _settings["Istat"]),
        new Claim("Email", _settings["Email"]),
        new Claim("IPAddress", _settings["IPAddress"]),
        new Claim("PortalUrl", _settings["PortalUrl"]),
        new Claim("Modules", JsonSerializer.Serialize(_settings.GetSection("Modules").Get<string[]>())),
        new Claim("IdComune", _settings["IdComune"]),
    });

    /// <summary>
    /// A new token with the claims of the given one, or null when that one is not signed with our
    /// key or has expired.
    /// </summary>
    public string Refresh(string token)
    {
        var handler = new JwtSecurityTokenHandler { MapInboundClaims = false };
        try
        {
            handler.ValidateToken(token, new TokenValidationParameters
            {
                IssuerSigningKey = _key,
                ValidateIssuer = false,
                ValidateAudience = false,
            }, out var validated);
            return Write(((JwtSecurityToken)validated).Claims.Where(c => !Registered.Contains(c.Type)));
        }
        catch (Exception)
        {
            return null;
        }
    }

    private string Write(IEnumerable<Claim> claims) =>
        new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
            claims: claims,
            expires: DateTime.UtcNow.AddMinutes(_settings.GetValue<int>("TokenLifetimeMinutes")),
            signingCredentials: new SigningCredentials(_key, SecurityAlgorithms.HmacSha256)));
}
