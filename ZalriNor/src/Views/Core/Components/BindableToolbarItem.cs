/*
 * Toolbar item whose bindable IsVisible property adds it to or removes it from the parent page's
 * toolbar, with the change handler queueing that collection edit on the main thread.
 */
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class BindableToolbarItem : ToolbarItem
    {
        public static readonly BindableProperty IsVisibleProperty =
BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(BindableToolbarItem), true, BindingMode.TwoWay, propertyChanged: OnIsVisibleChanged);

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        static void OnIsVisibleChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var item = bindable as BindableToolbarItem;
            // With no parent there is no toolbar to edit, so the new value is only stored; once
            // parented, the cast below throws if the parent is not a ContentPage.
            if (item?.Parent == null) return;
            var page = (ContentPage)item.Parent;

            var items = page.ToolbarItems;
            if (((bool)newvalue == true) && (!items.Contains(item)))
            {
                Device.BeginInvokeOnMainThread(() => { items.Add(item); });
            }
            else if (((bool)newvalue == false) && (items.Contains(item)))
            {
                Device.BeginInvokeOnMainThread(() => { items.Remove(item); });
            }
        }
    }
}
