/*
 * Declares a content page whose constructor has an empty body and never calls InitializeComponent,
 * so no XAML content is loaded.
 */
using ZalriNor.Constants;
using ZalriNor.Views.Core;
using ZalriNor.Surveys;
using ZalriNor.Views.Core.DonePages;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public partial class NdiPage : ContentPage
    {
        public NdiPage()
        {
        }
    }
}
