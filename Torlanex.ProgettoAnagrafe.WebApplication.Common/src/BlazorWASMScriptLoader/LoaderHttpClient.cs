/*
 * HttpClient that resolves relative request URIs against the app's base URI from
 * NavigationManager.
 */
namespace BlazorWASMScriptLoader;

using Microsoft.AspNetCore.Components;
using System;
using System.Net.Http;


public class LoaderHttpClient : HttpClient
{
    public LoaderHttpClient(NavigationManager navigationManager)
    {
        BaseAddress = new Uri(navigationManager.BaseUri);
    }
}
