/*
 * Tests the essay dialog. An 800-character grid of 20 squares per row fills the first column and
 * continues in a second table at the top of the next column. Both tables sit inside frames. A
 * running character count is written every 100 squares and at the end of each table. Afterwards
 * CommenModel is left on the second column, with no question number used.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class ZWTTests : SheetTest
    {
        [Fact]
        public void ZuoWenTiDrawsTheGridWithItsCountsAndGoesOnInTheNextColumn()
        {
            this.CreateWith<ZWT>("rdbZWT", z =>
            {
                Assert.Equal(CommenModel.ZiShuInRow.ToString(), Find<TextBox>(z, "txtZiShuInRow").Text);
                Set(z, "txtWordNum", "800");
                Set(z, "txtZiShuInRow", "20");
                Set(z, "txtGridWidth", "0.5");
                Set(z, "txtSpacingRow", "0.5");
                Set(z, "txtZiShuTip", "100");
            });

            Assert.Equal(new[] { "作文题" }, this.Titles());
            Word.Table[] grids = this.Wd.Tables.ToArray();
            Assert.Equal(2, grids.Length);
            Assert.Same(this.Area(0), grids[0].Owner);
            Assert.Same(this.Area(1), grids[1].Owner);
            // 第一栏放 24 行（480 字），其余 16 行在第二栏顶部
            Assert.Equal(24 * 2 + 1, grids[0].Rows.Count);
            Assert.Equal(16 * 2 + 1, grids[1].Rows.Count);
            Assert.Equal(20, grids[0].Columns.Count);
            Assert.Equal(0.5f, this.Cm(grids[0].Columns[1].Width), 3);
            // Row 2 is a character row with the 0.5 cm grid width. Row 3 is a 0.5 cm spacing row
            // with no inner vertical borders.
            Assert.Equal(0.5f, this.Cm(grids[0].Rows[2].Height), 3);
            Assert.Equal(0.5f, this.Cm(grids[0].Rows[3].Height), 3);
            Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, grids[0].Rows[2].Borders[Word.WdBorderType.wdBorderVertical].LineStyle);
            Assert.Equal(Word.WdLineStyle.wdLineStyleNone, grids[0].Rows[3].Borders[Word.WdBorderType.wdBorderVertical].LineStyle);
            // Counts appear in column 20 of the spacing rows. Row 11 follows the fifth character
            // row, 5 × 20 = 100, and row 49 closes the table at 480. In the second table, row 3
            // follows its first character row, giving 480 + 20 = 500.
            Assert.Equal(new[] { "100", "200", "300", "400", "480" }, new[] { 11, 21, 31, 41, 49 }.Select(r => grids[0].Cell(r, 20).Range.Text));
            Assert.Equal(new[] { "500", "600", "700", "800" }, new[] { 3, 13, 23, 33 }.Select(r => grids[1].Cell(r, 20).Range.Text));
            // Only the nine count cells contain text; every square is empty.
            Assert.Equal(5 + 4, this.Wd.Tables.Sum(t => Enumerable.Range(1, t.Rows.Count).Count(r => Enumerable.Range(1, 20).Any(c => t.Cell(r, c).Range.Text != ""))));
            Assert.True(this.Cm(this.Area(0).Top + this.Area(0).Height) <= 27.7f);
            Assert.Equal(15f, this.Cm(this.Area(1).Left), 3);
            Assert.Equal(2f, this.Cm(this.Area(1).Top), 3);
            // The layout index moves to the second column, and the marker holds the continuation
            // frame's height. The number stays 41 because the essay uses none.
            Assert.Equal(1, CommenModel.TextColumnsIndex);
            Assert.Equal(this.Area(1).Height, CommenModel.HeadHeightAndChoiceHeight, 2);
            Assert.Equal(41, CommenModel.ZGTNumber);
        }
    }
}
