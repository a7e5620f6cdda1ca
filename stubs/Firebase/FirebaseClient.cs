// A stand-in for FirebaseDatabase.net, written from the calls that src/SymbolSuggestionService.cs
// makes: FirebaseClient(url).Child(name).OrderBy(field).EqualTo(value).OnceAsync<T>(). Only
// those members exist. OnceAsync does a real Firebase REST GET, e.g.
//   <baseUrl>tickers.json?orderBy=%22ticker%22&equalTo=%22AAPL%22
// and turns the returned JSON object {key: {..fields..}} into one FirebaseObject<T> per key.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Firebase.Database
{
    /// <summary>
    /// Each query step only stores its piece, and OnceAsync alone builds the URL and sends a single
    /// GET through one HttpClient that all clients share. When the status is not a success, it
    /// throws HttpRequestException, while the library throws its own FirebaseException.
    /// </summary>
    public class FirebaseClient
    {
        internal static readonly HttpClient Http = new HttpClient();
        internal readonly string BaseUrl;

        public FirebaseClient(string baseUrl)
        {
            if (baseUrl == null) throw new ArgumentNullException(nameof(baseUrl));
            BaseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
        }

        public ChildQuery Child(string name) => new ChildQuery(this, name.Trim('/'));
    }

    public class FirebaseObject<T>
    {
        public FirebaseObject(string key, T obj) { Key = key; Object = obj; }
        public string Key { get; }
        public T Object { get; }
    }

    public class ChildQuery
    {
        internal ChildQuery(FirebaseClient client, string path) { Client = client; Path = path; }
        internal FirebaseClient Client { get; }
        internal string Path { get; }
    }

    public class OrderQuery
    {
        internal OrderQuery(ChildQuery child, string field) { Child = child; Field = field; }
        internal ChildQuery Child { get; }
        internal string Field { get; }
    }

    public class FilterQuery
    {
        private readonly OrderQuery order;
        private readonly string value;
        internal FilterQuery(OrderQuery order, string value) { this.order = order; this.value = value; }

        internal string Url =>
            order.Child.Client.BaseUrl + order.Child.Path + ".json"
            + "?orderBy=" + Uri.EscapeDataString(JsonConvert.SerializeObject(order.Field))
            + "&equalTo=" + Uri.EscapeDataString(JsonConvert.SerializeObject(value));

        public async Task<IReadOnlyCollection<FirebaseObject<T>>> OnceAsync<T>()
        {
            using (var response = await FirebaseClient.Http.GetAsync(Url).ConfigureAwait(false))
            {
                var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException(
                        $"Firebase GET {Url} failed: {(int)response.StatusCode} {response.ReasonPhrase}: {text}");
                var result = new List<FirebaseObject<T>>();
                if (JsonConvert.DeserializeObject<JToken>(text) is JObject obj)
                    foreach (var prop in obj.Properties())
                        result.Add(new FirebaseObject<T>(prop.Name, prop.Value.ToObject<T>()));
                return result;
            }
        }
    }
}

namespace Firebase.Database.Query
{
    public static class QueryExtensions
    {
        public static OrderQuery OrderBy(this ChildQuery child, string field) => new OrderQuery(child, field);
        public static FilterQuery EqualTo(this OrderQuery query, string value) => new FilterQuery(query, value);
    }
}
