/*
 * Turns a list of ChiefComplaintButtons into a selection group, either radio (one chosen at a
 * time) or multi-select with an optional cap. The constructor wraps each button's Callback and
 * adds a tap gesture that calls the wrapper. The wrapper decides whether the tap may change the
 * selection, changes it through gcs, then runs the button's original callback. Selected mirrors
 * the chosen ChiefComplaintsItems in the order they were picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    /// <summary>
    /// Configuration handed to the group, which keeps this object, so its Buttons list is the one
    /// the group reads.
    /// </summary>
    public class ChiefComplaintButtonGroupLoad
    {
        public bool IsRadio;
        public List<ChiefComplaintButton> Buttons;

        public int MaxSelection; // 0 means unlimited
        public Action<string> MessageCallback;
    }

    public class ChiefComplaintButtonGroup
    {
        private readonly ChiefComplaintButtonGroupLoad Load;

        public List<ChiefComplaintButton> Buttons => this.Load.Buttons;
        /// <summary>
        /// Kept in step with the buttons by gcs; callers read it to get the chosen complaints.
        /// </summary>
        public List<ChiefComplaintsItem> Selected = new List<ChiefComplaintsItem>();

        public ChiefComplaintButtonGroup(ChiefComplaintButtonGroupLoad load)
        {
            this.Load = load;

            // set callback
            this.Load.Buttons.ForEach(fb =>
            {
                // Captured before Callback is replaced, so the wrapper can still run the button's
                // own handler after changing the selection.
                var originalCallback = fb.Callback;
                fb.Callback = new Action(() =>
                {
                    // Deselecting, or re-tapping the chosen radio button, is always allowed,
                    // whatever the cap.
                    if (fb.IsSelected)
                    {
                        this.gcs(fb);
                        originalCallback?.Invoke();
                        return;
                    }

                    if (this.Load.MaxSelection == 0)
                    {
                        this.gcs(fb);
                        originalCallback?.Invoke();
                        return;
                    }

                    // Example: with MaxSelection 2 and two buttons already selected, the count is
                    // 2, which is not below 2, so a third tap is refused with "You can select up
                    // to 2 item(s)".
                    if (this.Load.Buttons.Count(x => x.IsSelected) < this.Load.MaxSelection)
                    {
                        this.gcs(fb);
                        originalCallback?.Invoke();
                    }
                    else
                    {
                        this.Load.MessageCallback?.Invoke($"You can select up to {this.Load.MaxSelection} item(s)");
                    }
                });

                fb.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // The tap goes through fb.Callback at tap time, so reassigning Callback
                        // later changes what a tap does.
                        fb.Callback();
                    })
                });
            });

            // A radio group starts with its first button selected by running that button's wrapped
            // callback, which also fires its original callback; this needs at least one button.
            if (this.Load.IsRadio)
            {
                this.Load.Buttons[0].Callback();
            }
        }
        
        /// <summary>
        /// Radio mode clears every button and the list, then selects only this button, so
        /// re-tapping the chosen button keeps it chosen. Multi-select toggles the button and adds
        /// or removes its item to match.
        /// </summary>
        private void gcs(ChiefComplaintButton button)
        {
            if (this.Load.IsRadio)
            {
                this.Load.Buttons.ForEach(fb => fb.SetSelected(false));
                this.Selected.Clear();
                button.SetSelected(true);
                
                this.Selected.Add(button.item);
            }
            else
            {
                button.Switch();

                if (button.IsSelected)
                {
                    // only add the item if it is not in the selected list
                    if (!this.Selected.Contains(button.item))
                    {
                        this.Selected.Add(button.item);
                    }
                }
                else
                {
                    this.Selected.Remove(button.item);
                }
            }
        }
    }
}
