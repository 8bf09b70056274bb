/*
 * Returns a Grid that stacks a list, an empty-state panel and a spinner in one cell, so they
 * overlap and later children draw on top. All bindings name properties as strings and resolve
 * against the BindingContext inherited from the page. The list itself is always visible; whether
 * the other two show depends on IsEmptyLayoutVisible and IsActivitySpinnerVisible.
 */
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Connections
{
    /// <summary>
    /// Layout shared by MyClinicsPage and HumanApiPage, bound to a BaseConnectionListPageViewModel
    /// with a ConnectionList.
    /// </summary>
    public static class ConnectionListLayout
    {
        public static View Create(Action<object> itemSelected)
        {
            var list = new ListView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    // Each row binds to properties of its own item, not the page's view model; a
                    // misspelled name leaves the cell blank, because string bindings fail
                    // silently.
                    var cell = new ImageCell();
                    cell.SetBinding(ImageCell.TextProperty, "Title");
                    cell.SetBinding(ImageCell.DetailProperty, "Description");
                    cell.SetBinding(ImageCell.DetailColorProperty, "DescriptionTextColor");
                    cell.SetBinding(ImageCell.ImageSourceProperty, "LeftIcon");
                    return cell;
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, "ConnectionList");
            list.ItemSelected += (s, e) =>
            {
                // Clearing SelectedItem below raises ItemSelected again with null; this return
                // keeps that pass from calling itemSelected.
                if (e.SelectedItem == null) return;
                itemSelected(e.SelectedItem);
                list.SelectedItem = null;
            };

            var icon = new Image { HeightRequest = 64, HorizontalOptions = LayoutOptions.Center };
            icon.SetBinding(Image.SourceProperty, "IconSource");
            var primary = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center };
            primary.SetBinding(Label.TextProperty, "PrimaryText");
            var secondary = new Label { HorizontalTextAlignment = TextAlignment.Center };
            secondary.SetBinding(Label.TextProperty, "SecondaryText");
            var empty = new StackLayout { Padding = 32, VerticalOptions = LayoutOptions.Center, Children = { icon, primary, secondary } };
            empty.SetBinding(VisualElement.IsVisibleProperty, "IsEmptyLayoutVisible");

            // The spinner always runs; its bound visibility alone decides whether it is seen.
            var spinner = new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.Center };
            spinner.SetBinding(VisualElement.IsVisibleProperty, "IsActivitySpinnerVisible");

            return new Grid { Children = { list, empty, spinner } };
        }
    }
}
