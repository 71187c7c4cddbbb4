/*
 * Generates sample chart data: eleven readings from 2019-07-26 07:25 to 2019-07-29 12:25,
 * bracketed by NaN points at midnight on the first day and on the day after the last. One
 * constructor gives every reading a random value in [0, 15); the parameterless one gives values
 * only to the five middle readings and leaves the rest NaN. SimpleDataPoint holds a value, its
 * date and its tooltip text, and both chart builders bind to those property names.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace GenerateChart
{
    public class SimpleDataCollection : ObservableCollection<SimpleDataPoint>
    {
        /// <summary>
        /// Fills all eleven readings with random values in [0, 15), leaving 13 items in total once
        /// the padding is added.
        /// </summary>
        public SimpleDataCollection(int low,int high)
        {
            var r = new Random();

            // All eleven readings share this text; the padding points keep ToolTip null.
            var tooltip = "The tooltip";

            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 07:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 10:16:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 14:45:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 08:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 11:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 15:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 07:17:00.000"), Value = r.NextDouble() *15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 11:35:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 14:54:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-29 07:04:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-29 12:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });

            // Truncates to midnight: 2019-07-26 07:25 gives 2019-07-26 00:00, and 2019-07-29 12:25
            // gives 2019-07-29 00:00, which plus one day is 2019-07-30 00:00.
            var date1 = new DateTime(this[0].Label.Year, this[0].Label.Month, this[0].Label.Day, 0, 0, 0);
            var date2 = new DateTime(this.Last().Label.Year, this.Last().Label.Month, this.Last().Label.Day, 0, 0, 0).AddDays(1);

            // Index 0 now holds padding, so every reading shifts up one; Chart relies on this when
            // it reads item 3 as the 14:45 reading. Both ends are NaN, so they plot nothing while
            // their dates put whole days at the edges of the range.
            this.InsertItem(0, new SimpleDataPoint { Label = date1, Value = Double.NaN });
            this.InsertItem(this.Count, new SimpleDataPoint { Label = date2, Value = Double.NaN});
        }

        /// <summary>
        /// Uses the same timestamps and padding as above, but only 2019-07-27 08:25 through
        /// 2019-07-28 11:35 get values, each in [0, 5); the first three and last three readings are
        /// NaN.
        /// </summary>
        public SimpleDataCollection()
        {
            var r = new Random();

            var tooltip = "The tooltip";

            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 07:25:00.000"), Value = Double.NaN, ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 10:16:00.000"), Value = Double.NaN, ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-26 14:45:00.000"), Value = Double.NaN, ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 08:25:00.000"), Value = r.NextDouble() * 5 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 11:25:00.000"), Value = r.NextDouble() * 5 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-27 15:25:00.000"), Value = r.NextDouble() * 5 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 07:17:00.000"), Value = r.NextDouble() * 5 + (0), ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 11:35:00.000"), Value = r.NextDouble() * 5 + (0), ToolTip = tooltip });
            // From here to the end the values are NaN again, so the plotted part sits in the
            // middle of the range.
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-28 14:54:00.000"), Value = Double.NaN, ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-29 07:04:00.000"), Value = Double.NaN, ToolTip = tooltip });
            this.Add(new SimpleDataPoint { Label = DateTime.Parse("2019-07-29 12:25:00.000"), Value = Double.NaN, ToolTip = tooltip });

            var date1 = new DateTime(this[0].Label.Year, this[0].Label.Month, this[0].Label.Day, 0, 0, 0);
            var date2 = new DateTime(this.Last().Label.Year, this.Last().Label.Month, this.Last().Label.Day, 0, 0, 0).AddDays(1);

            this.InsertItem(0, new SimpleDataPoint { Label = date1, Value = Double.NaN });
            this.InsertItem(this.Count, new SimpleDataPoint { Label = date2, Value = Double.NaN });
        }

    }

    /// <summary>
    /// Item type bound by property name: the charts read Value for the y position and Label for the
    /// date axis, and their tooltips show ToolTip or Label.
    /// </summary>
    public class SimpleDataPoint
    {
        public double Value { get; set; }
        public DateTime Label { get; set; }
        public string ToolTip { get; set; }
    }
}
