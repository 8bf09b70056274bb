/*
 * Fetches named configuration values from a remote API and caches them in a process-wide list,
 * handing results back through a callback instead of a return value. An application token is
 * requested first, and only a 200 response leads on to the cache lookup. On a cache miss or a
 * forced refresh, an HTTP GET follows, and its name/value body is stored and passed to the
 * callback. Token or request failures yield a null callback.
 */
using ZalriNor.Extensions;
using ZalriNor.Models.Other;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace ZalriNor.Services.Pelvomex
{
    public static class ConfigurationService
    {
        /// <summary>
        /// Cache shared by every caller. Entries are matched by exact, case-sensitive name, and
        /// UpsertConfiguration keeps a single entry per name when it adds one.
        /// </summary>
        static readonly List<PelvomexConfiguration> ConfigurationList = new List<PelvomexConfiguration>();

        public static void GetConfiguration(string name, bool forceUpdate, Action<PelvomexConfiguration> callback)
        {
            ApplicationTokenService.GetApplicationToken(serverResponse =>
                {
                    if (serverResponse.Code == 200)
                        _GetConfiguration(name, forceUpdate, serverResponse.AppToken, callback);
                    else
                        callback(null);
                });
        }

        static async void _GetConfiguration(string name, bool forceUpdate, PelvomexToken appToken, Action<PelvomexConfiguration> callback)
        {
            var config = ConfigurationList.FirstOrDefault(c => c.Name.Equals(name));
            if (config != null)
            {
                // A forced refresh drops the cached entry before fetching. If the request then
                // fails, the name is no longer cached, so the next non-forced call fetches again.
                if (forceUpdate)
                    ConfigurationList.Remove(config);
                else
                {
                    callback(config);
                    return;
                }
            }

            try
            {
                var request = PelvomexService.GetBaseRequest(HttpMethod.Get, $@"configurations/{name}", appToken.accessToken);
                var httpClient = await PelvomexService.GetHttpClient();
                var response = await httpClient.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();
                // The cast expects a JSON object body. A parse failure or another JSON type throws
                // into the catch below, which reports null.
                var bodyResponse = (JObject)JsonConvert.DeserializeObject(content);

                if (!bodyResponse.IsNullOrEmpty())
                {
                    var conf = new PelvomexConfiguration() { Name = bodyResponse["name"].ToString(), Value = bodyResponse["value"].ToString() };
                    UpsertConfiguration(conf);
                    callback(conf);
                }
                else
                    callback(null);
            }
            catch (Exception e)
            {
                EventLogger.TrackError("_GetConfiguration", e);
                callback(null);
            }
        }

        private static void UpsertConfiguration(PelvomexConfiguration newConf)
        {
            var config = ConfigurationList.FirstOrDefault(c => c.Name.Equals(newConf.Name));
            if (config != null)
            {
                // Updating in place means earlier callback receivers holding this same object see
                // the new value.
                config.Value = newConf.Value;
                return;
            }

            ConfigurationList.Add(newConf);
        }
    }
}
