/*
 * Throttles search on text-entry pages. Each TextChanged cancels the pending wait and starts a new
 * 500 ms one, and StartSearch runs only when a wait finishes without being cancelled. Typing "a"
 * and then "ab" 200 ms apart runs a single search, 500 ms after "ab".
 */
using FFImageLoading.Forms;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalriNor.Views.Core {
    public abstract class BaseSearchPage : BasePelvomexPage
    {
        // Private variables
        private CancellationTokenSource _throttleCts = new CancellationTokenSource();

        // Methods
        public abstract void StartSearch();

        public async void TextChanged(object sender, TextChangedEventArgs e)
        {
            await DelayedQueryForKeyboardTypingSearches()
                .ConfigureAwait(false);
        }

        private async Task DelayedQueryForKeyboardTypingSearches()
        {
            try
            {
                // Swaps in a fresh token source and cancels the old one in one atomic step.
                Interlocked.Exchange(ref this._throttleCts, new CancellationTokenSource()).Cancel();
                // A cancelled delay cancels the continuation. Awaiting it then throws, and the
                // empty catch absorbs that.
                await Task.Delay(TimeSpan.FromMilliseconds(500), this._throttleCts.Token)
                    .ContinueWith(_ => { StartSearch(); }
                        , CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch
            {
            }
        }

    }
}
