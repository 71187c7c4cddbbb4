// Stand-in for the Infragistics WPF chart controls, which no registry here serves. A chart
// control is a renderer, so this is not rebuilt: it holds the properties and collections that
// GenerateChart sets, and draws nothing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Axes and Series here are plain collections of FrameworkElement, unlike Infragistics, where
    /// they hold only axis or series types, so this stub accepts any element.
    /// </summary>
    public class XamDataChart : Control
    {
        /// <summary>
        /// These are plain CLR properties, unlike the Infragistics chart types, which declare them
        /// as dependency properties, so bindings and styles cannot target them here.
        /// </summary>
        public Brush PlotAreaBackground { get; set; }
        public Collection<FrameworkElement> Axes { get; } = new Collection<FrameworkElement>();
        public Collection<FrameworkElement> Series { get; } = new Collection<FrameworkElement>();
    }

    public class CategoryXAxis : FrameworkElement
    {
    }

    public class CategoryDateTimeXAxis : FrameworkElement
    {
        public IEnumerable ItemsSource { get; set; }
        public string DateTimeMemberPath { get; set; }
        public string Label { get; set; }
        public TimeSpan Interval { get; set; }
        public TimeSpan MinorInterval { get; set; }
        public Brush MajorStroke { get; set; }
        public Brush MinorStroke { get; set; }
        public double MajorStrokeThickness { get; set; }
        public double MinorStrokeThickness { get; set; }
    }

    public class NumericYAxis : FrameworkElement
    {
        public AxisLabelSettings LabelSettings { get; set; }
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public double Interval { get; set; }
    }

    public class AxisLabelSettings
    {
        public Thickness Margin { get; set; }
    }

    public enum MarkerType
    {
        Square
    }

    public class LineSeries : FrameworkElement
    {
        public IEnumerable ItemsSource { get; set; }
        public string ValueMemberPath { get; set; }
        public CategoryDateTimeXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
        public Brush Brush { get; set; }
        public Brush MarkerBrush { get; set; }
        public MarkerType MarkerType { get; set; }
    }

    public class SyncSettings
    {
        public string SyncChannel { get; set; }
        public bool SynchronizeHorizontally { get; set; }
    }

    public static class SyncManager
    {
        private static readonly DependencyProperty SyncSettingsProperty =
            DependencyProperty.RegisterAttached("SyncSettings", typeof(SyncSettings), typeof(SyncManager));

        public static void SetSyncSettings(DependencyObject chart, SyncSettings settings)
        {
            chart.SetValue(SyncSettingsProperty, settings);
        }
    }
}
