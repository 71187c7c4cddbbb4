/*
 * Builds a line chart over one static, shared data collection: GetChart sets up a gradient plot
 * area, a date axis and a numeric axis, splits the line with an inserted NaN point, and attaches
 * the tooltip made by GetTooltip. The axis and the series read the same collection, so each
 * plotted value lines up with its own date category.
 */
using Infragistics.Controls.Charts;
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;


namespace GenerateChart
{
    public static class Chart
    {
        /// <summary>
        /// Shared by every GetChart call; it holds eleven random readings in [0, 15) with NaN
        /// padding points at both ends.
        /// </summary>
        private static SimpleDataCollection dataCollection = new SimpleDataCollection(15, 0);

        public static XamDataChart GetChart()
        {
            var simpleChart = new XamDataChart();

            simpleChart.Padding = new Thickness(35, 0, 40, 0);

            var linearGradientBrush = new LinearGradientBrush();
            // The gradient runs from bottom to top, so the plot area fades from light gray at its
            // base to white at its top.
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
            // Minor gridlines fall every 2 hours (0 days, 2 hours); major gridlines fall every day
            // and are thicker.
            dtAxis.MinorInterval = new TimeSpan(0, 2, 0, 0, 0);
            dtAxis.MinorStrokeThickness = 1;
            dtAxis.MinorStroke = Brushes.White;
            dtAxis.MajorStroke = Brushes.Black;
            dtAxis.Interval = new TimeSpan(1,0, 0, 0);
            dtAxis.MajorStrokeThickness = 2;

            var nyAxis = new NumericYAxis();
            nyAxis.LabelSettings = new AxisLabelSettings();
            nyAxis.LabelSettings.Margin = new Thickness(10);

            // A fixed range of 0 to 20 in steps of 5 gives labels 0, 5, 10, 15 and 20, which
            // covers readings drawn from [0, 15).
            nyAxis.MinimumValue = 0;
            nyAxis.Interval = 5;
            nyAxis.MaximumValue = 20;
                  

            dtAxis.ItemsSource = dataCollection;
            dtAxis.DateTimeMemberPath = "Label";
            // Formats each category from its Label date, e.g. 26-Jul-19 14:45.
            dtAxis.Label = "{Label: dd-MMM-yy HH:mm}";
          

            simpleChart.Axes.Add(dtAxis);
            simpleChart.Axes.Add(nyAxis);

            // Item 3 is the reading at 2019-07-26 14:45 (index 0 is the leading padding point), so
            // this is ten minutes after it.
            var gapLabel = dataCollection[3].Label.AddMinutes(10);

            // The NaN point at 14:55 lies between the 14:45 reading and the next one at 2019-07-27
            // 08:25, and its empty ToolTip shows no text. Because the collection is static, a
            // second call inserts another such point at index 4.
            dataCollection.Insert(4, new SimpleDataPoint { Value = double.NaN, Label = gapLabel, ToolTip = "" } );


            var s1 = new LineSeries();
            s1.ValueMemberPath = "Value";         
            s1.ItemsSource = dataCollection;
            s1.XAxis = dtAxis;
            s1.YAxis = nyAxis;
            s1.Brush = Brushes.Orange;
            s1.MarkerBrush = Brushes.Orange;
            s1.MarkerType = MarkerType.Square;
          
            s1.ToolTip = GetTooltip();
            simpleChart.Series.Add(s1);
                        

            return simpleChart;
        }



        public static ContentControl GetTooltip()
        {
            var templateElement = new ContentControl();
            var tooltipStackPanel = new StackPanel();
            var headerStackPanel = new StackPanel() { Orientation = Orientation.Horizontal };

            var tooltipTextBlock = new TextBlock();
            // Shows the hovered item's ToolTip text; the padding points have none.
            tooltipTextBlock.SetBinding(TextBlock.TextProperty,
                 new System.Windows.Data.Binding("Item.ToolTip"));
            headerStackPanel.Children.Add(tooltipTextBlock);

            tooltipStackPanel.Children.Add(headerStackPanel);
            templateElement.Content = tooltipStackPanel;
            return templateElement;
        }
    }
}
