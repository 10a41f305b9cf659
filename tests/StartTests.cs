/*
 * Checks that PrepareDocument stores the document and its page setup in CommenModel, in
 * centimetres and columns, and draws ten black locate boxes at fixed page positions. It then calls
 * PrepareDocument a second time and confirms that no further shapes are added.
 */
using System.Linq;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class StartTests : SheetTest
    {
        [Fact]
        public void PreparationReadsThePageAndDrawsTheLocateBoxesOnce()
        {
            this.AddIn.PrepareDocument();

            Assert.Same(this.Wd, CommenModel.Wd);
            // The width adds up as 2 + 12 + 1 + 12 + 1 + 12 + 2 = 42 cm: the margins, three 12 cm
            // columns and two 1 cm gaps.
            Assert.Equal(42f, CommenModel.PageWidth, 3);
            Assert.Equal(29.7f, CommenModel.PageHeight, 3);
            Assert.Equal(2f, CommenModel.LeftMargin, 3);
            Assert.Equal(2f, CommenModel.TopMargin, 3);
            Assert.Equal(3, CommenModel.TextColumns);
            Assert.Equal(1f, CommenModel.ColumnSpace, 3);
            Assert.Equal(12f, CommenModel.ColWidth, 3);

            // 四角、卷型号、页码，以及两条栏界线的上下各一个
            float[][] expected =
            {
                new[] { 0.9f, 0.9f, 0.71f }, new[] { 40.5f, 0.9f, 0.71f }, new[] { 0.9f, 28.2f, 0.71f }, new[] { 40.5f, 28.2f, 0.71f },
                new[] { 3.6f, 0.9f, 0.35f }, new[] { 5f, 0.9f, 0.35f },
                new[] { 12f, 0.9f, 0.71f }, new[] { 12f, 28.2f, 0.71f }, new[] { 24f, 0.9f, 0.71f }, new[] { 24f, 28.2f, 0.71f },
            };
            // The expected rows follow the document's shape order, so the boxes are compared by
            // index.
            Word.Shape[] shapes = this.Wd.Shapes.ToArray();
            Assert.Equal(expected.Length, shapes.Length);
            for (int i = 0; i < shapes.Length; i++)
            {
                Assert.Equal(expected[i][0], this.Cm(shapes[i].Left), 2);
                Assert.Equal(expected[i][1], this.Cm(shapes[i].Top), 2);
                Assert.Equal(expected[i][2], this.Cm(shapes[i].Width), 2);
                // Every box is 0.56 cm high; only the width changes, 0.71 or 0.35 cm.
                Assert.Equal(0.56f, this.Cm(shapes[i].Height), 2);
                // An RGB value of 0 is a black fill.
                Assert.Equal(0, shapes[i].Fill.ForeColor.RGB);
                Assert.Equal(Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage, shapes[i].RelativeVerticalPosition);
            }

            // The second call must leave the count at ten, with no duplicate boxes.
            this.AddIn.PrepareDocument();
            Assert.Equal(expected.Length, this.Wd.Shapes.Count);
        }
    }
}
