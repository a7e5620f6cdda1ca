/*
 * Looks up ticker entries in a Firebase Realtime Database and turns them into Suggestion objects.
 * The database URL comes from application settings and is read once, when the type is first used.
 * GetTickers asks for the children under "tickers" whose "ticker" field equals the input and keeps
 * each node key with its object. GetSymbols maps each of these pairs to a Suggestion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Firebase.Database;
using Firebase.Database.Query;

namespace ChebTrendWin
{
    public class SymbolSuggestionService
    {
        private static readonly string FirebaseDatabaseUrl = Properties.Settings.Default.firebase_url;
        private readonly FirebaseClient firebaseClient;
        public SymbolSuggestionService()
        {
            firebaseClient = new FirebaseClient(FirebaseDatabaseUrl);
        }

        public async Task<List<Suggestion>> GetSymbols(string symbol)
        {
            var tickers = await GetTickers(symbol);
            var symbols = new List<Suggestion>();
            foreach (var ticker in tickers)
            {
                // The node's key becomes the suggestion's name, and the stored ticker value
                // becomes its symbol.
                var smb = new Suggestion
                {
                    exchange = ticker.Value.exchange,
                    name = ticker.Key,
                    symbol = ticker.Value.ticker,
                    type = ticker.Value.type,
                };
                symbols.Add(smb);
            }
            return symbols;
        }
        public async Task<List<KeyValuePair<string, FirebaseSuggestion>>> GetTickers(string ticker)
        {
            var tickers = await firebaseClient
              .Child("tickers")
              .OrderBy("ticker")
              .EqualTo(ticker)
              .OnceAsync<FirebaseSuggestion>();
            // When the query result is null, this returns null and not an empty list.
            return tickers
              ?.Select(x => new KeyValuePair<string, FirebaseSuggestion>(x.Key, x.Object))
              .ToList();
        }
    }
}
