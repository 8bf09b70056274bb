using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Login
{
    partial class GetStartedPage
    {
        /// <summary>
        /// Runs the caller-supplied action each time Get Started is tapped; the page does nothing
        /// else itself.
        /// </summary>
        public GetStartedPage (Action callback)
		{
			InitializeComponent ();

            GetStartedButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(callback)
            });
        }
	}
}
