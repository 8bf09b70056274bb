// Stand-in for Syncfusion.SfComboBox.XForms: a plain Forms view holding the list and the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// Draws nothing and raises none of its events, unlike the library's combo box.
    /// </summary>
    public class SfComboBox : View
    {
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event EventHandler DropDownOpen;
        public event EventHandler DropDownClosed;

        public IEnumerable DataSource { get; set; }
        public IList<string> ComboBoxSource { get; set; }
        public object SelectedItem { get; set; }
        public int SelectedIndex { get; set; } = -1;
        public string Text { get; set; }
        public bool ShowBorder { get; set; }
    }
}
