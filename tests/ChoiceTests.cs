/*
 * Tests for the choice-question block. AddChoiceArea first adds a five-row required question
 * numbered 41. It then adds ten choice questions starting at 41 through the choice dialog and
 * checks where the new frame sits and where CommenModel's height marker lands. It returns the
 * table inside the rounded-rectangle grid. The two tests read that table cell by cell with Texts
 * to check the horizontal and vertical layouts.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class ChoiceTests : SheetTest
    {
        /// <summary>
        /// 必答题之后加一块选择题：10 题，从 41 起，answerNum 个字符型备选答案，每组 mzts 题
        /// </summary>
        private Word.Table AddChoiceArea(int plfs, string answerNum, string mzts)
        {
            // The first frame takes number 41, so the choice dialog offers 42 as its start until
            // txtStart is overwritten below.
            this.Create(f => Set(f, "txtRows", "5"));
            this.CreateWith<Choice>("rdbChoice", c =>
            {
                Assert.Equal("42", Find<TextBox>(c, "txtStart").Text);
                Set(c, "txtStart", "41");
                Set(c, "txtCount", "10");
                Set(c, "txtAnswerNum", answerNum);
                Find<ComboBox>(c, "cbbAnswerType").SelectedIndex = 0;
                Set(c, "txtMZTS", mzts);
                // The horizontal-layout test passes 0 and the vertical-layout test passes 1.
                Find<ComboBox>(c, "cbbPLFS").SelectedIndex = plfs;
            });

            Word.Shape area = this.Area(1);
            Assert.Equal(7f, this.Cm(area.Top), 3);
            Assert.Equal(new[] { "41．必答题", "42．选择题" }, this.Titles());
            Word.Shape grid = this.Wd.Shapes.Single(s => s.AutoShapeType == MsoAutoShapeType.msoShapeRoundedRectangle);
            Assert.True(grid.Top > area.Top);
            // The grid shares its bottom edge with the second frame, within 2 decimal places in
            // points.
            Assert.Equal(area.Top + area.Height, grid.Top + grid.Height, 2);
            // The marker equals the frame's bottom minus 2 cm, the top margin that StartTests
            // reads, so it is measured from the top of the text area.
            Assert.Equal(area.Top + area.Height - this.Wa.CentimetersToPoints(2), CommenModel.HeadHeightAndChoiceHeight, 2);
            return this.Wd.Tables.Single(t => t.Owner == grid);
        }

        [Theory]
        [InlineData(4)]
        // 23 列放 4 组 3 个答案的题，余 3 列：表格仍从第 2 列起
        [InlineData(3)]
        public void HengPaiGridRunsEachGroupDownItsRows(int answerNum)
        {
            // Layout index 0 with groups of 5 questions.
            Word.Table table = this.AddChoiceArea(0, answerNum.ToString(), "5");

            string[] options = new[] { "A", "B", "C", "D" }.Take(answerNum).ToArray();
            // The five questions of a group run down rows 2 to 6, which leaves rows 1 and 7 as the
            // outer rows.
            Assert.Equal(7, table.Rows.Count);
            Assert.Equal(new[] { "41" }.Concat(options), Texts(table, 2, 2, 0, 1, answerNum + 1));
            Assert.Equal(new[] { "41", "42", "43", "44", "45" }, Texts(table, 2, 2, 1, 0, 5));
            // The second group starts one blank column after the first. With 4 options the first
            // group fills columns 2 to 6, so 46 is in column 8. With 3 options it fills columns 2
            // to 5, so 46 is in column 7.
            Assert.Equal(new[] { "46" }.Concat(options), Texts(table, 2, answerNum + 4, 0, 1, answerNum + 1));
            Assert.Equal("50", table.Cell(6, answerNum + 4).Range.Text);
            // 下一题的题号接在选择题的最后一题之后
            Assert.Equal(51, CommenModel.ZGTNumber);
        }

        [Fact]
        public void ShuPaiGridRunsTheNumbersAlongARow()
        {
            // Layout index 1 with 5 options and groups of 3 questions.
            Word.Table table = this.AddChoiceArea(1, "5", "3");

            // 每组 3 题横着排，组间空一列；每题的 5 个备选答案在它下面，一排高 5 + 2 行
            Assert.Equal(8, table.Rows.Count);
            // Column 2 going down holds 41, then A to E in rows 3 to 7, then an empty row 8.
            Assert.Equal(new[] { "41", "A", "B", "C", "D", "E", "" }, Texts(table, 2, 2, 1, 0, 7));
            // Row 2 going across holds three numbers, a blank column, and so on, so 50 ends up in
            // column 14.
            Assert.Equal(new[] { "41", "42", "43", "", "44", "45", "46", "", "47", "48", "49", "", "50" }, Texts(table, 2, 2, 0, 1, 13));
            Assert.Equal(new[] { "50", "A", "B", "C", "D", "E" }, Texts(table, 2, 14, 1, 0, 6));
        }
    }
}
