/*
 * Wraps an HTTP client for calls to a REST backend whose replies come in a ResponseBase envelope
 * carrying Status, Data and ErrorMessage. Each public method sends one request and unwraps Data on
 * success. Otherwise it shows a danger toast and hands back a fallback such as a new instance, an
 * empty string, false, zero or default, so callers get values instead of exceptions. Replies are
 * read either with Newtonsoft JsonConvert or with System.Net.Http.Json, depending on the method.
 * The private Convert helpers serve the POST and PUT methods and raise their own toasts on
 * failure. PEDToken keeps a token cached on the instance and fetches it through Get.
 */
using BlazorBootstrap;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.Core.Models;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

public class RestAPI : BaseService
{
    /// <summary>
    /// Cache used only by PEDToken; it lives as long as this service instance and starts unset, so
    /// the first non-reload call always fetches.
    /// </summary>
    private string _Token { get; set; }
    private readonly IMyHttpClient _httpClient;
    private readonly ToastService _toastService;
    /// <summary>
    /// The client is passed to the base service and also kept here, because every request in this
    /// class goes through the local field; the toast service is the single channel for reporting
    /// errors to the user.
    /// </summary>
    public RestAPI(IMyHttpClient httpClient, IConfiguration conf, ToastService toastService) : base(httpClient, conf)
    {
        _httpClient = httpClient;
        _toastService = toastService;

    }

    #region public Task<T> GetWithDataSet<T>(string url) where T : class, new()
    /// <summary>
    /// Reads the raw body as a string and parses it with Newtonsoft, unlike Get, which lets the
    /// client deserialize. A null reply from the client yields an empty T without a toast. A reply
    /// that parses to null also yields an empty T silently.
    /// </summary>
    public async Task<T> GetWithDataSet<T>(string url) where T : class, new()
    {
        try
        {
            var result = await _httpClient.GetAsync(url);

            if (result == null)
            {
                return new T();
            }
            else
            {
                var content = await result.Content.ReadAsStringAsync();
                // A null content string is replaced by an empty string before parsing, so the
                // parser receives a string even then.
                var response = JsonConvert.DeserializeObject<ResponseBase<T>>(content ?? "");
                if (response != null && response.Status == Status.Success && response.Data != null)
                {
                    return response.Data;
                }
                else if (response != null && response.ErrorMessage != string.Empty)
                {
                    _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                    return new T();
                }
                else
                {
                    return new T();
                }
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new T();
        }
    }
    #endregion 

    #region Task<T> Get<T>(string url)
    /// <summary>
    /// Lets the client deserialize the envelope directly. Success with non-null Data returns Data;
    /// every other path returns a non-null T, so callers such as PEDToken can read members without
    /// a null check.
    /// </summary>
    public async Task<T> Get<T>(string url) where T : class, new()
    {
        try
        {
            var response = await _httpClient.GetFromJsonAsync<ResponseBase<T>>(url, false);

            if (response != null && response.Status == Status.Success && response.Data != null)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                // Unlike the other getters, a failed status that still carries Data returns that
                // Data rather than a fresh instance, after the toast.
                return response?.Data ?? new T();
            }
            else
            {
                return new T();
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new T();
        }

    }
    #endregion

    #region public Task<T> GetValueType<T>(string url) where T : struct
    /// <summary>
    /// Success returns Data even when it holds the type's default, so a real default value and a
    /// failure with an empty message look the same to the caller.
    /// </summary>
    public async Task<T> GetValueType<T>(string url) where T : struct
    {
        try
        {
            var response = await _httpClient.GetFromJsonAsync<ResponseBase<T>>(url, false);

            if (response != null && response.Status == Status.Success)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return new T();
            }
            else
            {
                return new T();
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new T();
        }

    }
    #endregion

    #region public Task<string> GetString(string url)
    /// <summary>
    /// Same envelope handling as Get, but every failure yields an empty string, so callers cannot
    /// tell an empty success from an error except by the toast.
    /// </summary>
    public async Task<string> GetString(string url)
    {
        try
        {
            var response = await _httpClient.GetFromJsonAsync<ResponseBase<string>>(url, false);

            if (response != null && response.Status == Status.Success && response.Data != null)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return "";
            }
            else
            {
                return "";
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return "";
        }

    }
    #endregion

    #region public async Task<T?> GetNumber<T>(string url) where T : INumber<T>
    /// <summary>
    /// For value types, default here is zero, so a returned 0 may mean either a real zero or a
    /// failed call; the toast is the only difference.
    /// </summary>
    public async Task<T?> GetNumber<T>(string url) where T : System.Numerics.INumber<T>
    {
        try
        {
            var response = await _httpClient.GetFromJsonAsync<ResponseBase<T>>(url, false);

            if (response != null && response.Status == Status.Success && response.Data != null)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return default;
            }
            else
            {
                return default;
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return default;
        }
    }
    #endregion

    #region Post
    /// <summary>
    /// ConvertResponse has already toasted any non-success reply, so this method only replaces null
    /// Data with a new K. Data that arrives with a failed status is returned as is.
    /// </summary>
    public async Task<K> Post<T, K>(string url, T body) where T : SerializableClass, new() where K : class, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);
            var response = await ConvertResponse<K>(result);
            var data = response.Data;
            if (data == null)
            {
                data = new K();
            }
            return data;
        }
        catch (Exception ex)
        {
            // Writes the message to the console as well as showing the toast; it is the only
            // method here that does both.
            Console.WriteLine(ex.Message);
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new K();
        }
    }
    #endregion

    #region  PostReport
    /// <summary>
    /// Parses the body with Newtonsoft instead of ConvertResponse, and a non-success status is not
    /// toasted here. If parsing yields null, reading Data throws and the catch toasts that
    /// exception's message instead.
    /// </summary>
    public async Task<K> PostReportWithDataset<T, K>(string url, T body) where T : SerializableClass, new() where K : class, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);
            var content = await result.Content.ReadAsStringAsync();
            var response = JsonConvert.DeserializeObject<ResponseBase<K>>(content);
            var data = response.Data;
            if (data == null)
            {
                data = new K();
            }
            return data;
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new K();
        }
    }
    #endregion

    #region  PostReportNewtonsoft<T, K>
    /// <summary>
    /// Serializes the body itself with Newtonsoft and posts the resulting string, then unwraps the
    /// reply through ConvertResponse like Post.
    /// </summary>
    public async Task<K> PostNewtonsoft<T, K>(string url, T body) where T : SerializableClass, new() where K : class, new()
    {


        try
        {
            // ReferenceLoopHandling.Serialize tells Newtonsoft to write objects that reference
            // their ancestors again instead of raising its loop error.
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize
            };

            var jsonString = JsonConvert.SerializeObject(body, jsonSettings);

            var result = await _httpClient.PostAsync(url, jsonString);
            var response = await ConvertResponse<K>(result);
            var data = response.Data;
            if (data == null)
            {
                data = new K();
            }
            return data;
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new K();
        }

    }
    #endregion

    #region public async Task<DataSet> PostDataSet<T>(string url, T body) where T : SerializableClass, new()
    /// <summary>
    /// Only this POST method checks for a null reply from the client and returns an empty DataSet
    /// without a toast in that case. Every other failure path toasts before returning an empty
    /// DataSet.
    /// </summary>
    public async Task<DataSet> PostDataSet<T>(string url, T body) where T : SerializableClass, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);

            if (result == null)
            {
                return new DataSet();
            }
            else
            {
                var content = await result.Content.ReadAsStringAsync();
                var response = JsonConvert.DeserializeObject<ResponseBase<DataSet>>(content ?? "");
                if (response != null)
                {
                    if (response.Status == Status.Success)
                    {
                        // A successful envelope whose Data is null still yields a non-null
                        // DataSet.
                        return response.Data ?? new DataSet(); ;
                    }
                    else
                    {
                        // The message is prefixed with "Errore " and concatenated directly, so a
                        // null ErrorMessage shows just the prefix.
                        _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore " + response.ErrorMessage));
                        return new DataSet();
                    }
                }
                else
                {
                    _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore di conversione del json"));
                    return new DataSet();
                }
            }
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new DataSet();
        }

    }
    #endregion

    #region public async Task<string> PostAndGetString<T>(string url, T body) where T : SerializableClass, new()
    /// <summary>
    /// ConvertResponseString already toasts a non-success reply and returns a fresh envelope, so
    /// the checks below act on that fresh object, not on the server's reply. Whether they raise a
    /// second toast depends on its default field values.
    /// </summary>
    public async Task<string> PostAndGetString<T>(string url, T body) where T : SerializableClass, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);
            ResponseBase<string> response = await ConvertResponseString(result);
            if (response != null && response.Status == Status.Success && response.Data != null)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return "";
            }
            else
            {
                return "";
            }

        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return "";
        }
    }
    #endregion

    #region public async Task<bool> PostAndGetBool<T>(string url, T body) where T : SerializableClass, new()
    /// <summary>
    /// Success returns Data as is, so a successful false and a failure both come back as false.
    /// </summary>
    public async Task<bool> PostAndGetBool<T>(string url, T body) where T : SerializableClass, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);
            ResponseBase<bool> response = await ConvertResponseBool(result);
            if (response != null && response.Status == Status.Success)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return false;
            }
            else
            {
                return false;
            }

        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return false;
        }
    }
    #endregion

    #region public async Task<int> PostAndGetInt<T>(string url, T body) where T : SerializableClass, new()
    /// <summary>
    /// Success returns Data as is, so a successful 0 and a failure both come back as 0.
    /// </summary>
    public async Task<int> PostAndGetInt<T>(string url, T body) where T : SerializableClass, new()
    {
        try
        {
            var result = await _httpClient.PostAsync(url, body);
            ResponseBase<int> response = await ConvertResponseInt(result);
            if (response != null && response.Status == Status.Success)
            {
                return response.Data;
            }
            else if (response != null && response.ErrorMessage != string.Empty)
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, response.ErrorMessage ?? ""));
                return 0;
            }
            else
            {
                return 0;
            }

        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return 0;
        }
    }
    #endregion 

    #region public async Task<K> Put<T, K>(string url, T body)
    /// <summary>
    /// Both body and result types are bound to SerializableClass here, unlike Post, where K only
    /// needs to be a class. The reply goes through ConvertResponse, which toasts a non-success
    /// status, and null Data becomes a new K.
    /// </summary>
    public async Task<K> Put<T, K>(string url, T body) where T : SerializableClass where K : SerializableClass, new()
    {
        try
        {
            var result = await _httpClient.PutAsync(url, body);
            var response = await ConvertResponse<K>(result);
            var data = response.Data;
            if (data == null)
            {
                data = new K();
            }
            return data;
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
            return new K();
        }
    }
    #endregion

    #region public async Task Delete(string url, string id)
    /// <summary>
    /// Joins the segments with slashes and ignores the reply, so only a thrown exception is
    /// reported. With url "api/x" and id "5": with no extra data the address is "api/x/5". With
    /// data "a" it is "api/x/5/a". With data "a" and data2 "b" it is "api/x/5/a/b". With data empty
    /// and data2 "b" it is "api/x/5//b".
    /// </summary>
    public async Task Delete(string url, string id, string data = "", string data2 = "")
    {
        try
        {
            var urlDelete = url + "/" + id;
            if (!string.IsNullOrEmpty(data) && string.IsNullOrEmpty(data2))
            {
                urlDelete = url + "/" + id + "/" + data;
            }
            // This check runs after the previous one and overrides it, so a non-empty data2 always
            // produces the four-segment form.
            if (!string.IsNullOrEmpty(data2))
            {
                urlDelete = url + "/" + id + "/" + data + "/" + data2;
            }
            await _httpClient.DeleteAsync(urlDelete);
        }
        catch (Exception ex)
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, ex.Message ?? ""));
        }
    }
    #endregion 

    #region public async Task<string> PEDToken(bool Reload)
    /// <summary>
    /// Returns the cached token, fetching it from api/PermessiUtenti when Reload is true or when
    /// the cache is null or empty. Get always returns an instance, so a failed fetch stores
    /// whatever Token a fresh DTO holds. If that token is null or empty, the next non-reload call
    /// fetches again.
    /// </summary>
    public async Task<string> PEDToken(bool Reload)
    {

        if (Reload)
        {
            var data = await Get<PermessiUtenteDTO>("api/PermessiUtenti");
            _Token = data.Token;
        }
        else
        {
            if (string.IsNullOrEmpty(_Token))
            {
                var data = await Get<PermessiUtenteDTO>("api/PermessiUtenti");
                _Token = data.Token;
            }
        }

        return _Token;
    }
    #endregion


    #region private async Task<ResponseBase<T>> ConvertResponse<T>(HttpResponseMessage response) where T : class
    /// <summary>
    /// Deserializes with System.Net.Http.Json rather than Newtonsoft. On a non-success status it
    /// toasts but returns the server's envelope unchanged, so callers still see its Data. When
    /// deserialization yields null it returns a fresh envelope.
    /// </summary>
    private async Task<ResponseBase<T>> ConvertResponse<T>(HttpResponseMessage response) where T : class
    {
        var data = (ResponseBase<T>?)await response.Content.ReadFromJsonAsync(typeof(ResponseBase<T>));
        if (data != null)
        {
            if (data.Status == Status.Success)
            {
                return data;
            }
            else
            {
                // The message is prefixed with "Errore " for the user.
                _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore " + data.ErrorMessage));
                return data;
            }
        }
        else
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore di conversione del json"));
            return new ResponseBase<T>();
        }
    }
    #endregion 

    #region private async Task<ResponseBase<string>> ConvertResponseString(HttpResponseMessage response)
    /// <summary>
    /// Unlike ConvertResponse, a non-success reply is replaced by a fresh envelope, so any Data or
    /// ErrorMessage the server sent is dropped after the toast.
    /// </summary>
    private async Task<ResponseBase<string>> ConvertResponseString(HttpResponseMessage response)
    {
        var responseJson = await response.Content.ReadAsStringAsync();
        var data = JsonConvert.DeserializeObject<ResponseBase<string>>(responseJson);
        if (data != null)
        {
            if (data.Status == Status.Success)
            {
                return data;
            }
            else
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore " + data.ErrorMessage));
                return new ResponseBase<string>();
            }
        }
        else
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore di conversione del json"));
            return new ResponseBase<string>();
        }
    }
    #endregion 

    #region private async Task<ResponseBase<bool>> ConvertResponseBool(HttpResponseMessage response)
    /// <summary>
    /// Same flow as ConvertResponseString for a bool payload. On any failure, the caller receives a
    /// fresh envelope whose Data is false.
    /// </summary>
    private async Task<ResponseBase<bool>> ConvertResponseBool(HttpResponseMessage response)
    {
        var responseJson = await response.Content.ReadAsStringAsync();
        var data = JsonConvert.DeserializeObject<ResponseBase<bool>>(responseJson);
        if (data != null)
        {
            if (data.Status == Status.Success)
            {
                return data;
            }
            else
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore " + data.ErrorMessage));
                return new ResponseBase<bool>();
            }
        }
        else
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore di conversione del json"));
            return new ResponseBase<bool>();
        }
    }
    #endregion 

    #region private async Task<ResponseBase<int>> ConvertResponseInt(HttpResponseMessage response)
    /// <summary>
    /// Same flow as ConvertResponseString for an int payload. On any failure, the caller receives a
    /// fresh envelope whose Data is 0.
    /// </summary>
    private async Task<ResponseBase<int>> ConvertResponseInt(HttpResponseMessage response)
    {
        var responseJson = await response.Content.ReadAsStringAsync();
        var data = JsonConvert.DeserializeObject<ResponseBase<int>>(responseJson);
        if (data != null)
        {
            if (data.Status == Status.Success)
            {
                return data;
            }
            else
            {
                _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore " + data.ErrorMessage));
                return new ResponseBase<int>();
            }
        }
        else
        {
            _toastService.Notify(new ToastMessage(ToastType.Danger, "Errore di conversione del json"));
            return new ResponseBase<int>();
        }
    }
    #endregion 

}
