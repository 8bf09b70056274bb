/*
 * Caches glossary items fetched from the server in a static list that all glossary view models
 * share. Reading GlossaryItems while the list is empty starts a fetch but returns the current,
 * still empty list at once, because Reload is async void and is not awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using static ZalriNor.Data.Utils;
using ZalriNor.Services.Pelvomex;
using Xamarin.Essentials;

namespace NAVIGATER.ViewModels
{
    public static class GlossaryStore
    {
        private static List<GlossaryItem> glossaryItems = new List<GlossaryItem>();

        public static List<GlossaryItem> GlossaryItems
        {
            get
            {
                if(glossaryItems.Count == 0)
                {
                    Reload();
                }
                return glossaryItems;
            }
            set => glossaryItems = value;
        }

        /// <summary>
        /// On error the old list stays, so an empty cache triggers another fetch on the next read;
        /// on success the list is replaced whole.
        /// </summary>
        public static async void Reload()
        {
            var response = await ServiceBridge.GetGlossaryItems();

            if (response.Error == null)
            {
                GlossaryItems = response.Result.ToList();

                LOGS(GlossaryItems);
            }
        }
    }


}
