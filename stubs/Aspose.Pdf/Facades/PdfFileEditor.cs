// Stand-in for Aspose.Pdf.Facades.PdfFileEditor's ResizeContents (part of the paid Aspose.Pdf, not
// served here): keeps each page's size and shrinks what is drawn on it into the box left by the
// margins, given as percentages of the page's width (left, right) and height (top, bottom).
using System;

namespace Aspose.Pdf.Facades
{
    public class PdfFileEditor
    {
        public class ContentsResizeValue
        {
            private ContentsResizeValue(double percents)
            {
                Value = percents;
            }

            internal double Value { get; }

            public static ContentsResizeValue Percents(double value)
            {
                return new ContentsResizeValue(value);
            }
        }

        public class ContentsResizeParameters
        {
            /// <summary>A null contents width/height is what the page leaves between its two margins.</summary>
            public ContentsResizeParameters(ContentsResizeValue leftMargin, ContentsResizeValue contentsWidth, ContentsResizeValue rightMargin,
                ContentsResizeValue topMargin, ContentsResizeValue contentsHeight, ContentsResizeValue bottomMargin)
            {
                LeftMargin = leftMargin;
                ContentsWidth = contentsWidth;
                RightMargin = rightMargin;
                TopMargin = topMargin;
                ContentsHeight = contentsHeight;
                BottomMargin = bottomMargin;
            }

            internal ContentsResizeValue LeftMargin { get; }
            internal ContentsResizeValue ContentsWidth { get; }
            internal ContentsResizeValue RightMargin { get; }
            internal ContentsResizeValue TopMargin { get; }
            internal ContentsResizeValue ContentsHeight { get; }
            internal ContentsResizeValue BottomMargin { get; }
        }

        /// <summary>Resizes the contents of the given pages (1-based numbers).</summary>
        public bool ResizeContents(Document source, int[] pages, ContentsResizeParameters parameters)
        {
            double left = Percent(parameters.LeftMargin);
            double bottom = Percent(parameters.BottomMargin);
            double width = parameters.ContentsWidth != null ? parameters.ContentsWidth.Value : 100 - left - Percent(parameters.RightMargin);
            double height = parameters.ContentsHeight != null ? parameters.ContentsHeight.Value : 100 - Percent(parameters.TopMargin) - bottom;
            if (width <= 0 || height <= 0)
                throw new ArgumentException("The margins leave no room for the contents.");
            foreach (int number in pages)
            {
                Page page = source.Pages[number];
                page.TransformContents(new[] { width / 100, 0, 0, height / 100, page.Width * left / 100, page.Height * bottom / 100 });
            }
            return true;
        }

        private static double Percent(ContentsResizeValue value)
        {
            return value != null ? value.Value : 0;
        }
    }
}
