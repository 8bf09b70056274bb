/*
 * Shows a one-screen instruction message for the PDI stage and passes the survey on when the user
 * taps OK. The constructor picks the message text from the survey's language. It then builds a
 * centered stack holding the message label and a tappable OK frame, and makes that stack the page
 * content. The OK tap and, in debug builds or for super users, a "[fill]" toolbar item both invoke
 * the same callback with the unchanged survey, so the caller decides which page comes next.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Surveys;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions {
    [Obsolete("Convert this to HandOverMessagePage")]
    public class PdiStagePage : ContentPage {
        public PdiStagePage(PelvomexSurvey survey, Action<PelvomexSurvey> nextButtonCallback) {
            Title = "PDI Assessment";
            // Starts empty, so a language other than EN or ES falls through the switch and the
            // label shows no text instead of failing.
            string infoMessage = "";
            // Only EN and ES have cases; there is no default branch.
            switch (survey.Language) {
                case Constants.LANG.EN:
                    infoMessage =
                        "Please Read Carefully\n\nFor each of the 7 categories of life activity listed, please select the number on the scale (0-10) that describes the level of disability you typically experience due to your pain.\n\nRespond to each category indicating the overall impact of pain in your life, not just when pain is at its worst.";
                    break;
                case Constants.LANG.ES:
                    infoMessage =
                        "Por favor lea cuidadosamente\n\nPara cada una de las 7 categorías de actividades de la vida enumeradas, seleccione el número en la escala (0-10) que describe el nivel de discapacidad que normalmente experimenta debido a su dolor.\n\nResponda a cada categoría indicando el impacto general del dolor en su vida, no solo cuando el dolor está en su peor momento.";
                    break;
            }

            #region UI Rendering

            // Centered in both directions, with 24 units between the message and the button and 16
            // units of padding around them.
            StackLayout layout = new StackLayout {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 24,
                Padding = 16
            };

            // A WidthRequest of 500 keeps the long centered message in a narrower column so it
            // wraps.
            layout.Children.Add(new Label {
                WidthRequest = 500,
                Text = infoMessage,
                TextColor = Color.FromHex("#488ccb"),
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            // A Frame holding a label stands in for the button, and the tap recognizer added below
            // is what makes it respond.
            Frame okFrame = new Frame {
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Constants.UI.PelvomexBlue,
                Padding = new Thickness(64, 16),
                Content = new Label {
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    TextColor = Color.White,
                    Text = "OK"
                }
            };
            // The command only forwards the survey given to the constructor; nothing on this page
            // changes it.
            okFrame.GestureRecognizers.Add(new TapGestureRecognizer {
                Command = new Command(() => { nextButtonCallback.Invoke(survey); })
            });

            layout.Children.Add(okFrame);

            Content = layout;

            #endregion


            #region Toolbar Item Rendering

            // Test shortcut that offers the same forward action when Utils.DEBUG is on or the
            // current user holds the SUPER_USER function.
            if (Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis()) {
                ToolbarItems.Add(new ToolbarItem {
                    Text = "[fill]",
                    Command = new Command(() => { nextButtonCallback.Invoke(survey); })
                });
            }

            #endregion
        }
    }
}
