/*
 * Outcome of an auth interception: a result code and a message describing it.
 */
using Microsoft.AspNetCore.Components.Authorization;

namespace Torlanex.Blazor.Components.Services.Auth
{
	public class InterceptResponse
	{
		public InterceptResponseType Code { get; set; }
		public string Message { get; set; }
	}
}
