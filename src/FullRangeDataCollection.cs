/*
 * Builds a fixed series of eleven timestamped readings with random values between 0 and 15, then
 * frames them with two NaN points on midnight boundaries. RangeDataPoint is the item shape: a
 * value, its date and its tooltip text.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace GenerateChart
{
    public class FullRangeDataCollection : ObservableCollection<RangeDataPoint>
    {
        public FullRangeDataCollection()
        {
            var r = new Random();

            // Every reading shares this text; the two padding points get none, which leaves their
            // ToolTip null.
            var tooltip = "The tooltip";

            // NextDouble returns a value in [0, 1), so each value lies in [0, 15).
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-26 07:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-26 10:16:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-26 14:45:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-27 08:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-27 11:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-27 15:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-28 07:17:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-28 11:35:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-28 14:54:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-29 07:04:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });
            this.Add(new RangeDataPoint { Label = DateTime.Parse("2019-07-29 12:25:00.000"), Value = r.NextDouble() * 15 + (0), ToolTip = tooltip });

            // Midnight of the first reading's day is 2019-07-26 00:00. Midnight after the last
            // reading's day is 2019-07-29 00:00 plus one day, which is 2019-07-30 00:00.
            var date1 = new DateTime(this[0].Label.Year, this[0].Label.Month, this[0].Label.Day, 0, 0, 0);
            var date2 = new DateTime(this.Last().Label.Year, this.Last().Label.Month, this.Last().Label.Day, 0, 0, 0).AddDays(1);

            // These are inserted at both ends after the readings exist, giving 13 items. NaN gives
            // them no value, while their dates stretch the covered range to whole days.
            this.InsertItem(0, new RangeDataPoint { Label = date1, Value = Double.NaN });
            this.InsertItem(this.Count, new RangeDataPoint { Label = date2, Value = Double.NaN });
        }
    }

    public class RangeDataPoint
    {
        public double Value { get; set; }
        public DateTime Label { get; set; }
        public string ToolTip { get; set; }
    }
}
