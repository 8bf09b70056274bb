/*
 * Builds a fixed map from clinic name to page factory and shows the names, sorted, in a ListView.
 * Tapping a name runs its factory and pushes the page it returns. The factories are closures over
 * this page, so each reads Callback only when the tap happens, and every tap builds a fresh page
 * and view model. Athena clinics differ only in the practice id handed to
 * AthenaFindPatientIdPageViewModel, and generic ones only in the credentials object. Every page
 * passes through WithNavigation before it is pushed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Athena;
using ZalriNor.ViewModels.Garradex;
using ZalriNor.ViewModels.QuickConnect;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections.Clinics
{
    /// <summary>
    /// Lists the clinics a patient can connect to and opens the matching find-patient page. The
    /// callback, when given, receives the quick-connect request; with null the find page saves the
    /// credentials and returns to MyClinicsPage.
    /// </summary>
    public class ClinicSelectionPage : ContentPage
    {
        /// <summary>
        /// Null is allowed and is passed on unchanged to every find-page view model.
        /// </summary>
        readonly Action<QuickConnectServiceLoad> Callback;

        public ClinicSelectionPage(Action<QuickConnectServiceLoad> quickConnectCallback)
        {
            Callback = quickConnectCallback;
            Title = "Select Your Clinic";

            var clinics = new Dictionary<string, Func<Page>>
            {
                { "Garradex", () => WithNavigation(new GarradexFindPatientPage(new GarradexFindPatientPageViewModel(Callback))) },
                { "Quavania", () => AthenaPage(12632) },
                { "Preview", () => AthenaPage(1959516) },
                { "Telmedex", () => AthenaPage(15187) },
                { "SysaDex", () => AthenaPage(14262) },
                { "EvriRen", () => GenericPage(new EvriRenGenericCredentials()) },
                { "SolvoDor", () => GenericPage(new SolvoDorGenericCredentials()) },
                { "Envision", () => GenericPage(new EnvisionGenericCredentials()) },
                { "RalviVo", () => GenericPage(new RalviVoGenericCredentials()) },
                { "ObneVex", () => GenericPage(new ObneVexGenericCredentials()) },
                { "SytaRa", () => GenericPage(new SytaRaGenericCredentials()) },
                { "ValvaRo", () => GenericPage(new ValvaRoGenericCredentials()) },
                { "TorbeVel", () => GenericPage(new TorbeVelGenericCredentials()) },
            };

            // OrderBy sorts with the default culture-aware string comparer, so the list order does
            // not depend on the dictionary's insertion order.
            var list = new ListView { ItemsSource = clinics.Keys.OrderBy(k => k).ToList() };
            list.ItemSelected += (s, e) =>
            {
                // Clearing the selection below raises ItemSelected again with a null item; this
                // return ends that second call.
                if (e.SelectedItem == null) return;
                // The push is not awaited, so the selection is cleared as soon as the push starts.
                Navigation.PushAsync(clinics[(string)e.SelectedItem]());
                // Without clearing, tapping the same row again would not raise ItemSelected.
                list.SelectedItem = null;
            };
            Content = list;
        }

        Page AthenaPage(int practiceId) => WithNavigation(new AthenaFindPatientIdPage(new AthenaFindPatientIdPageViewModel(Callback, practiceId)));

        Page GenericPage(UserCredentialsDto credentials) => WithNavigation(new GenericFindPatientIdPage(new GenericFindPatientIdPageViewModel(credentials, Callback)));

        // The find page's own navigation: it stays attached when the pages between it and MyClinicsPage are removed.
        static Page WithNavigation(Page page)
        {
            ((BasePelvomexViewModel)page.BindingContext).Navigation = page.Navigation;
            return page;
        }
    }
}
