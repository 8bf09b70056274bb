/*
 * Draws one chief complaint as a rounded, bordered frame with its text, and switches between a
 * selected look (UI.PelvomexBlue fill, white text) and an unselected look (white fill,
 * UI.PelvomexBlue text). It has no tap handling of its own: Callback is only stored here, and
 * ChiefComplaintButtonGroup attaches the gesture and wraps Callback.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    public class ChiefComplaintButton : Frame
    {
        /// <summary>
        /// Run by the group's tap wrapper after the selection changes; it is null when the button
        /// is built with the one-argument constructor.
        /// </summary>
        public Action Callback = null;
        
        public bool IsSelected = false;
        public string Text;

        /// <summary>
        /// The group adds this same instance to its Selected list, so list membership compares by
        /// reference.
        /// </summary>
        public ChiefComplaintsItem item;

        public ChiefComplaintButton(ChiefComplaintsItem chiefComplaints, Action callback)
        {
            this.Init(chiefComplaints, callback);
        }

        public ChiefComplaintButton(ChiefComplaintsItem chiefComplaints)
        {
            this.Init(chiefComplaints, null);
        }

        /// <summary>
        /// Shared setup for both constructors. Text copies the item's text once and does not follow
        /// later changes to the item.
        /// </summary>
        private void Init(ChiefComplaintsItem chiefComplaints, Action callback)
        {
            this.Callback = callback;
            this.item = chiefComplaints;
            this.Text = chiefComplaints.Text;

            this.BackgroundColor = Color.White;
            this.Padding = new Thickness(24, 16);
            this.BorderColor = UI.PelvomexBlue;
            this.HasShadow = false;
            this.CornerRadius = 16;

            this.Content = new Label
            {
                Text = chiefComplaints.Text,
                FontFamily = PelvomexFontFamily.MediumFont,
                FontSize = PelvomexFontSize.Medium,
                TextColor = UI.PelvomexBlue,
            };
        }

        /// <summary>
        /// Sets the state and the look together; the cast relies on Content still being the Label
        /// created in Init.
        /// </summary>
        public void SetSelected(bool selected)
        {
            this.IsSelected = selected;
            this.BackgroundColor = selected ? UI.PelvomexBlue : Color.White;
            ((Label)this.Content).TextColor = selected ? Color.White : UI.PelvomexBlue;
        }

        /// <summary>
        /// Flips IsSelected and repaints through SetSelected, so the state and the colours stay in
        /// step.
        /// </summary>
        public void Switch()
        {
            this.IsSelected = !this.IsSelected;
            this.SetSelected(this.IsSelected);
        }
    }
}
