// Stand-in for Syncfusion.SfChart.XForms: a plain Forms view holding its series and axes, no drawing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    /// <summary>
    /// Nothing is drawn: series, axes and their styles are held as plain values, with no binding or
    /// rendering as in the library.
    /// </summary>
    public class SfChart : View
    {
        public ObservableCollection<ChartSeries> Series { get; } = new ObservableCollection<ChartSeries>();
        public Thickness ChartPadding { get; set; }
    }

    public abstract class ChartSeries
    {
        public IEnumerable ItemsSource { get; set; }
        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
        public bool IsVisible { get; set; } = true;
        public string ClassId { get; set; }
        public bool ListenPropertyChange { get; set; }
        public bool EnableAnimation { get; set; }
        public double AnimationDuration { get; set; }
        public double Opacity { get; set; } = 1;
        public double StrokeWidth { get; set; }
        public double[] StrokeDashArray { get; set; }
        public bool EnableTooltip { get; set; }
        public Color Color { get; set; }
        public DataTemplate TooltipTemplate { get; set; }
        public ChartDataMarker DataMarker { get; set; }
        public NumericalAxis YAxis { get; set; }
    }

    public class LineSeries : ChartSeries { }

    public class BubbleSeries : ChartSeries
    {
        public string Size { get; set; }
        public double MinimumRadius { get; set; }
        public double MaximumRadius { get; set; }
    }

    public class StackingColumnSeries : ChartSeries
    {
        public double Spacing { get; set; }
        public double Width { get; set; }
    }

    public enum EdgeLabelsVisibilityMode { Default, Visible }
    public enum EdgeLabelsDrawingMode { Center }
    public enum ChartAxisLabelAlignment { Start, Center }
    public enum AxisElementPosition { Inside, Outside }
    /// <summary>
    /// Both enums are empty here, unlike the library's, which name marker shapes and label
    /// positions.
    /// </summary>
    public enum DataMarkerType { }
    public enum DataMarkerLabelPosition { }

    public class ChartAxisLabelEventArgs : EventArgs
    {
        public string LabelContent { get; set; }
    }

    public class ChartAxisTitle
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public Thickness Margin { get; set; }
    }

    public class ChartAxisLabelStyle
    {
        public double FontSize { get; set; }
        public Color TextColor { get; set; }
        public string FontFamily { get; set; }
        public ChartAxisLabelAlignment LabelAlignment { get; set; }
        public AxisElementPosition LabelsPosition { get; set; }
        public ChartAxisLabelAlignment WrappedLabelAlignment { get; set; }
        public Thickness Margin { get; set; }
    }

    public class NumericalAxis
    {
        /// <summary>
        /// Never raised here, while the library raises it for each axis label it makes.
        /// </summary>
        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;

        public bool ShowMajorGridLines { get; set; } = true;
        public bool ShowMinorGridLines { get; set; } = true;
        public EdgeLabelsVisibilityMode EdgeLabelsVisibilityMode { get; set; }
        public EdgeLabelsDrawingMode EdgeLabelsDrawingMode { get; set; }
        public bool OpposedPosition { get; set; }
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
        public ChartAxisTitle Title { get; set; }
        public ChartAxisLabelStyle LabelStyle { get; } = new ChartAxisLabelStyle();
    }

    public class DataMarkerLabelStyle
    {
        public DataMarkerLabelPosition LabelPosition { get; set; }
        public double OffsetX { get; set; }
    }

    public class ChartDataMarker
    {
        public bool ShowMarker { get; set; }
        public bool ShowLabel { get; set; }
        public DataMarkerType MarkerType { get; set; }
        public double MarkerWidth { get; set; }
        public DataMarkerLabelStyle LabelStyle { get; } = new DataMarkerLabelStyle();
        public DataTemplate LabelTemplate { get; set; }
    }
}
