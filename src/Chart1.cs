/*
 * Builds a fresh line chart on each call, with its own data collection, a gradient plot area, date
 * and numeric axes, a blue series and a tooltip that shows the point's date. Every chart it
 * returns joins the same sync channel, so the charts built here keep their horizontal view in step
 * with one another.
 */
using Infragistics.Controls.Charts;
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;


namespace GenerateChart
{
    public static class Chart1
    {
        public static XamDataChart GetChart()
        {
            // A new collection is made per call, so charts never share or change each other's
            // data; it holds eleven random readings in [0, 15) between NaN points at midnight on
            // 2019-07-26 and 2019-07-30.
            var dataCollection = new SimpleDataCollection(0, 15);

            var simpleChart = new XamDataChart();

            simpleChart.Padding = new Thickness(35, 0, 40, 0);

            var linearGradientBrush = new LinearGradientBrush();
           
            linearGradientBrush.StartPoint = new Point(0, 1);
            linearGradientBrush.EndPoint = new Point(0, 0);

            var stop1 = new GradientStop();
            stop1.Color = Colors.LightGray;
            stop1.Offset = 0.0;
            var stop2 = new GradientStop();
            stop2.Color = Colors.White;
            stop2.Offset = 1.0;

            linearGradientBrush.GradientStops.Add(stop1);
            linearGradientBrush.GradientStops.Add(stop2);


            simpleChart.PlotAreaBackground = linearGradientBrush;

            var dtAxis = new CategoryDateTimeXAxis();
            // White minor gridlines every 2 hours, and black major gridlines every day at twice
            // the thickness.
            dtAxis.MinorInterval = new TimeSpan(0, 2, 0, 0, 0);
            dtAxis.MinorStrokeThickness = 1;
            dtAxis.MinorStroke = Brushes.White;
            dtAxis.MajorStroke = Brushes.Black;
            dtAxis.Interval = new TimeSpan(1, 0, 0, 0);
            dtAxis.MajorStrokeThickness = 2;

            var nyAxis = new NumericYAxis();
            nyAxis.LabelSettings = new AxisLabelSettings { Margin = new Thickness(10) };
            
             nyAxis.MinimumValue = 0;
            nyAxis.Interval = 5;
            nyAxis.MaximumValue = 20;

            // The axis and the series take the same collection, so the nth category and the nth
            // value come from the same item.
            dtAxis.ItemsSource = dataCollection;
            dtAxis.DateTimeMemberPath = "Label";
            dtAxis.Label = "{Label: dd-MMM-yy HH:mm}";
            

            simpleChart.Axes.Add(dtAxis);
            simpleChart.Axes.Add(nyAxis);

            var s1 = new LineSeries();
            s1.ValueMemberPath = "Value";
            s1.ItemsSource = dataCollection;
            s1.XAxis = dtAxis;
            s1.YAxis = nyAxis;
            s1.Brush = Brushes.Blue;
            s1.MarkerBrush = Brushes.Blue;
            s1.MarkerType = MarkerType.Square;
            
            s1.ToolTip = GetTooltip();
            simpleChart.Series.Add(s1);


            // Every chart on channel syncGroup1 follows the others horizontally; MainWindow builds
            // three of them.
            var syncSettings = new SyncSettings();
            syncSettings.SyncChannel = "syncGroup1";
            syncSettings.SynchronizeHorizontally = true;

            SyncManager.SetSyncSettings(simpleChart, syncSettings);

            return simpleChart;
        }
        public static ContentControl GetTooltip()
        {
            var templateElement = new ContentControl();
            var tooltipStackPanel = new StackPanel();
            var headerStackPanel = new StackPanel() { Orientation = Orientation.Horizontal };

            var tooltipTextBlock = new TextBlock();
            tooltipTextBlock.SetBinding(TextBlock.TextProperty,
                   new System.Windows.Data.Binding("Item.Label"));
            headerStackPanel.Children.Add(tooltipTextBlock);

            tooltipStackPanel.Children.Add(headerStackPanel);
            templateElement.Content = tooltipStackPanel;
            return templateElement;
        }
    }
}
