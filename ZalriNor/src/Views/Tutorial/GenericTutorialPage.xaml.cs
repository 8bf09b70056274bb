/*
 * A Xamarin.Forms view that loads its compiled XAML layout and exposes a bindable list of tutorial
 * item models.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ZalriNor.Models.Tutorial;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Tutorial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [DesignTimeVisible(true)]
    public partial class GenericTutorialPage : ContentView
    {
        /// <summary>
        /// Defaults to null, and a OneTime binding reads its source only once, so later changes to
        /// the source property do not reach this view.
        /// </summary>
        public static readonly BindableProperty TutorialItemsProperty =
            BindableProperty.Create(
                nameof(TutorialItems),
                typeof(IList<TutorialPageItemModel>),
                typeof(GenericTutorialPage),
                null,
                BindingMode.OneTime);

        public IList<TutorialPageItemModel> TutorialItems
        {
            get => (IList<TutorialPageItemModel>)GetValue(TutorialItemsProperty);
            set => SetValue(TutorialItemsProperty, value);
        }

        public GenericTutorialPage()
        {
            // Builds the XAML-defined child elements.
            InitializeComponent();
        }
    }
}
