/*
 * Stacks the visible children from top to bottom, giving each one an equal share of the panel's
 * height and its full width; hidden children get no slot.
 */
using System.Windows;
using System.Windows.Controls;

namespace GenerateChart
{
    public class CustomStackPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            int visibleChildren = 0;

            for (int i = 0; i < this.InternalChildren.Count; i++)
            {
                if (this.InternalChildren[i].IsVisible)
                {
                    visibleChildren++;
                }
            }

            Size childSize = new Size(availableSize.Width, availableSize.Height / visibleChildren);
            // The panel asks for all the space it is offered.
            return availableSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Size childSize;

            int visibleChildren = 0;
            for (int i = 0; i < this.InternalChildren.Count; i++)
            {
                if (this.InternalChildren[i].IsVisible)
                {
                    visibleChildren++;
                }
            }

            // Running top edge: with a panel 600 high and 3 visible children, the slots start at
            // 0, 200 and 400, each 200 high.
            double currentHeight = 0;

            for (int i = 0; i < this.InternalChildren.Count; i++)
            {
                // Children that aren't visible are skipped, so they are neither arranged nor
                // counted in the slot height.
                if (this.InternalChildren[i].IsVisible)
                {
                    childSize = new Size(finalSize.Width, (finalSize.Height / visibleChildren));
                    Rect rect = new Rect(new Point(0, currentHeight), childSize);
                    this.InternalChildren[i].Arrange(rect);
                    currentHeight += childSize.Height;
                }
            }

            return finalSize;
        }
    }
}
