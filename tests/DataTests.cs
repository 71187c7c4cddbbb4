/*
 * These xUnit tests check the two range-based data collections and the Presenter. Each collection
 * must give thirteen points: NaN padding at midnight on each end, and the eleven readings between
 * with their tooltips. When built with no arguments, SimpleDataCollection must give values only
 * for readings three to seven and NaN for the rest. The Presenter's Scale setter must raise
 * PropertyChanged exactly once, naming Scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GenerateChart.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Eleven reading times over four days, in order; AssertShape expects Readings[i] at
        /// points[i + 1].
        /// </summary>
        private static readonly DateTime[] Readings =
        {
            new DateTime(2019, 7, 26, 7, 25, 0), new DateTime(2019, 7, 26, 10, 16, 0),
            new DateTime(2019, 7, 26, 14, 45, 0), new DateTime(2019, 7, 27, 8, 25, 0),
            new DateTime(2019, 7, 27, 11, 25, 0), new DateTime(2019, 7, 27, 15, 25, 0),
            new DateTime(2019, 7, 28, 7, 17, 0), new DateTime(2019, 7, 28, 11, 35, 0),
            new DateTime(2019, 7, 28, 14, 54, 0), new DateTime(2019, 7, 29, 7, 4, 0),
            new DateTime(2019, 7, 29, 12, 25, 0),
        };

        // Checks the NaN padding at midnight on each end and the eleven readings between; a
        // reading for which hasValue is true must lie in [0, max), any other must be NaN.
        private static void AssertShape(IList<(DateTime Label, double Value, string ToolTip)> points,
                                        Func<int, bool> hasValue, double max)
        {
            // Thirteen points are the eleven readings plus one padding point at each end.
            Assert.Equal(13, points.Count);
            Assert.Equal(new DateTime(2019, 7, 26), points[0].Label);
            // The end padding is the midnight after the last reading's day, so all four days are
            // covered whole.
            Assert.Equal(new DateTime(2019, 7, 30), points[12].Label);
            Assert.True(double.IsNaN(points[0].Value));
            Assert.True(double.IsNaN(points[12].Value));
            for (int i = 0; i < Readings.Length; i++)
            {
                var p = points[i + 1];
                Assert.Equal(Readings[i], p.Label);
                Assert.Equal("The tooltip", p.ToolTip);
                if (hasValue(i))
                    Assert.InRange(p.Value, 0, Math.BitDecrement(max));
                else
                    Assert.True(double.IsNaN(p.Value), $"reading {i} should be NaN");
            }
        }

        [Fact]
        public void BothRangedCollectionsHoldElevenReadingsPaddedToWholeDays()
        {
            var simple = new SimpleDataCollection(0, 15);
            // hasValue is always true, so none of the eleven readings may be NaN for either
            // collection.
            AssertShape(simple.Select(p => (p.Label, p.Value, p.ToolTip)).ToList(), i => true, 15);

            var full = new FullRangeDataCollection();
            AssertShape(full.Select(p => (p.Label, p.Value, p.ToolTip)).ToList(), i => true, 15);
        }

        [Fact]
        public void DefaultCollectionHasValuesOnlyFromTheTwentySeventhToTheTwentyEighth()
        {
            var simple = new SimpleDataCollection();
            // Readings 3 to 7 (from 08:25 on the second day to 11:35 on the third) must lie in [0,
            // 5); reading 8 and all the others must be NaN.
            AssertShape(simple.Select(p => (p.Label, p.Value, p.ToolTip)).ToList(), i => i >= 3 && i <= 7, 5);
        }

        [Fact]
        public void SettingScaleRaisesPropertyChanged()
        {
            var presenter = new Presenter();
            var raised = new List<string>();
            presenter.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            presenter.Scale = 2.5;

            // Comparing whole lists checks that exactly one event was raised and that it named
            // Scale.
            Assert.Equal(new[] { "Scale" }, raised);
            Assert.Equal(2.5, presenter.Scale);
        }
    }
}
