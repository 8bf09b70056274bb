/*
 * Shows a review-of-systems sentence as a tappable checklist of its findings, sorted by name, with
 * a free-text note. The constructor wraps each finding in a view model kept in
 * _normalFindingsList, then CreateSelectionItems builds one grid row per entry. Tapping a row runs
 * FindingTapped, which flips that entry and clears any entries it contradicts. The next button,
 * and in debug builds a NEXT toolbar item, copies the note back onto the sentence and hands the
 * sentence to the caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZalriNor.Services.Athena.AthenaServiceModels;
using Syncfusion.XForms.Buttons;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Athena.ViewModels;

namespace ZalriNor.Views.Athena.ReviewOfSystems
{
    public partial class AthenaReviewOfSystemsPage : ContentPage
    {
        /// <summary>
        /// Holds the view models in the same sorted order as the rendered rows, and FindingTapped
        /// relies on this order to find a row's position in the layout.
        /// </summary>
        private readonly List<AthenaFindingViewModel> _normalFindingsList = new List<AthenaFindingViewModel>();

        public AthenaReviewOfSystemsPage(AthenaReviewofSystemSentence sentence,
            Action<AthenaReviewofSystemSentence> callback)
        {
            InitializeComponent();
            itemName.Text = sentence.SentenceName;
            // Sorting reorders the caller's sentence.Findings itself by ordinal comparison, so
            // uppercase names sort before lowercase ones, and the view models and rows follow this
            // order.
            sentence.Findings.Sort((x, y) => string.CompareOrdinal(x.FindingName, y.FindingName));
            foreach (var finding in sentence.Findings)
            {
                _normalFindingsList.Add(new AthenaFindingViewModel(finding));
            }
            NotesEntry.Text = sentence.SentenceNote;
            nextButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>{
                    // The note is read from the entry only when the button is tapped, so the
                    // callback sees the text as it stands then.
                    sentence.SentenceNote = NotesEntry.Text;
                    callback(sentence);
                })
            });

            if (Data.Utils.DEBUG)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = "NEXT",
                    Command = new Command(() =>
                    {
                        sentence.SentenceNote = NotesEntry.Text;
                        callback(sentence);
                    })
                });
            }
            CreateSelectionItems();
        }

        private void CreateSelectionItems()
        {
            AnswerListStackLayout.Children.Clear();

            // Rows and separator lines are interleaved, with a separator after every row but the
            // last, so row i sits at child index 2 * i; with three findings the children are row,
            // line, row, line, row.
            for (var i = 0; i < _normalFindingsList.Count; i++)
            {
                var pair = _normalFindingsList[i];
                var grid = new Grid
                {
                    ColumnDefinitions = {
                            new ColumnDefinition
                            {
                                Width = GridLength.Star
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            }
                        },
                    RowDefinitions = {
                            new RowDefinition
                            {
                                Height = GridLength.Auto
                            }
                        },
                    Padding = new Thickness(0, 8)
                };
                var myLabel = new Label
                {
                    Text = _normalFindingsList[i].Name,
                    TextColor = UI.DarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontFamily = PelvomexFontFamily.RegularFont
                };

                // The checkbox ignores input, so a tap anywhere on the row, the box included,
                // reaches the grid's tap recognizer and is handled once, by FindingTapped.
                var myCheckbox = new SfCheckBox
                {
                    BorderWidth = 1,
                    CheckedColor = UI.PelvomexBlue,
                    TickColor = UI.PelvomexBlue,
                    UncheckedColor = UI.MediumDarkTextColor,
                    VerticalOptions = LayoutOptions.Center,
                    IsChecked = false,
                    InputTransparent = true
                };

                grid.Children.Add(myLabel, 0, 0);
                grid.Children.Add(myCheckbox, 1, 0);
                // pair is declared inside the loop, so each row's command captures and toggles its
                // own view model rather than the last one.
                grid.GestureRecognizers.Add(
                    new TapGestureRecognizer
                    {
                        Command = new Command(() => FindingTapped(grid, pair))
                    }
                );

                AnswerListStackLayout.Children.Add(grid);
                if (i < _normalFindingsList.Count - 1)
                {
                    AnswerListStackLayout.Children.Add(new SeparatorLine());
                }
            }
        }

        private void FindingTapped(Grid sender, AthenaFindingViewModel selectedItem)
        {
            // Clears every view model whose Findingid equals contradictionId and unchecks its row,
            // using index * 2 to skip separators; a match at list index 3 maps to layout child 6.
            // If that child is not a grid with a checkbox second, the checkbox is left alone.
            void loopThroughFindingsAndUncheck(List<AthenaFindingViewModel> findingsList, int contradictionId)
            {
                foreach (var finding in findingsList.Where(finding => finding.Finding.Findingid == contradictionId))
                {
                    finding.Selected = false;
                    var index = findingsList.IndexOf(finding);
                    if (AnswerListStackLayout.Children[index * 2] is Grid row && row.Children[1] is SfCheckBox box)
                    {
                        box.IsChecked = false;
                    }
                }
            }

            // Set toggle
            var check = sender.Children[1] as SfCheckBox;
            // The checkbox and the view model are flipped separately; they stay in step because
            // both start unchecked and each tap toggles both.
            check.IsChecked = !check.IsChecked;
            selectedItem.Selected = !selectedItem.Selected;

            // Contradictions are cleared even when the tap unselects the item, and their
            // checkboxes are unchecked too.
            foreach (var contradiction in selectedItem.Finding.Contradictionids)
            {
                loopThroughFindingsAndUncheck(_normalFindingsList, contradiction);
            }
        }
    }
}
