/*
 * Drives the answer-area dialog through the Create helper, then checks the frames read through
 * Area, their titles, any line table and the CommenModel values. Positions are compared in
 * centimetres: the first column starts at 2 cm left and top, the second at 15 cm, and a column
 * ends at 27.7 cm.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class AddZGTTests : SheetTest
    {
        [Fact]
        public void BiDaTiIsAFramedAreaOfItsRowsTitledWithNumberAndTitle()
        {
            this.Create(f => { });

            Word.Shape area = this.Area(0);
            // With the defaults an area is 12 cm wide and 10 cm high at the first column's top,
            // titled 41, after which the next number is 42.
            Assert.Equal(new[] { 2f, 2f, 12f, 10f }, new[] { area.Left, area.Top, area.Width, area.Height }.Select(p => (float)Math.Round(this.Cm(p), 3)));
            Assert.Equal(new[] { "41．必答题" }, this.Titles());
            Assert.Empty(this.Wd.Tables);
            Assert.Equal(area.Height, CommenModel.HeadHeightAndChoiceHeight, 2);
            Assert.Equal(42, CommenModel.ZGTNumber);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
        }

        [Fact]
        public void WithLinesEachRowIsUnderlined()
        {
            // Five rows of 0.8 cm make the area 5 × 0.8 = 4 cm high.
            this.Create(f =>
            {
                Find<CheckBox>(f, "cbXHX").Checked = true;
                Set(f, "txtRows", "5");
                Set(f, "txtHeight", "0.8");
            });

            Word.Shape area = this.Area(0);
            Assert.Equal(4f, this.Cm(area.Height), 3);
            Word.Table lines = this.Wd.Tables.Single();
            Assert.Same(area, lines.Owner);
            Assert.Equal(5, lines.Rows.Count);
            for (int row = 1; row <= 5; row++)
            {
                Assert.Equal(0.8f, this.Cm(lines.Rows[row].Height), 3);
                Assert.Equal(Word.WdRowHeightRule.wdRowHeightExactly, lines.Rows[row].HeightRule);
                Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, lines.Cell(row, 1).Borders[Word.WdBorderType.wdBorderBottom].LineStyle);
            }
            // The stub gives a new table single borders, so None here shows the dialog turned off
            // the outer and inner horizontal lines, leaving each row's bottom line.
            Assert.Equal(Word.WdLineStyle.wdLineStyleNone, lines.Borders.OutsideLineStyle);
            Assert.Equal(Word.WdLineStyle.wdLineStyleNone, lines.Borders[Word.WdBorderType.wdBorderHorizontal].LineStyle);
        }

        [Fact]
        public void AreasFollowTheObjectiveAreaWithTheNextNumbers()
        {
            // An objective area is generated first, so the answer areas must start at its bottom.
            this.On<AddChoice>(f => Click(f, "btnAdd")).Drive(this.AddIn.ShowAddChoice);
            float choiceBottom = this.Wd.Shapes.Single(s => s.AutoShapeType == MsoAutoShapeType.msoShapeRoundedRectangle).Top
                + this.Wd.Shapes.Single(s => s.AutoShapeType == MsoAutoShapeType.msoShapeRoundedRectangle).Height;
            this.Create(f => Set(f, "txtRows", "5"));
            // The second dialog's number box is expected to be prefilled with 42.
            this.Create(f => Assert.Equal("42", Find<TextBox>(f, "txtNumber").Text));

            Assert.Equal(choiceBottom, this.Area(0).Top, 2);
            Assert.Equal(this.Area(0).Top + this.Area(0).Height, this.Area(1).Top, 2);
            Assert.Equal(new[] { "第一部分 客观题（请用2B铅笔填涂）", "41．必答题", "42．必答题" }, this.Titles());
            Assert.Equal(43, CommenModel.ZGTNumber);
        }

        [Fact]
        public void AnAreaThatDoesNotFitStartsAtTheTopOfTheNextColumn()
        {
            // After a 20-row area the default area is expected at the second column's top.
            this.Create(f => Set(f, "txtRows", "20"));
            this.Create(f => { });

            Assert.Equal(15f, this.Cm(this.Area(1).Left), 3);
            Assert.Equal(2f, this.Cm(this.Area(1).Top), 3);
            Assert.Equal(1, CommenModel.TextColumnsIndex);
            Assert.Equal(this.Area(1).Height, CommenModel.HeadHeightAndChoiceHeight, 2);
        }

        [Fact]
        public void JinZhiZuoDaQuIsAShadedAreaToTheColumnsEnd()
        {
            this.Create(f => { });
            // The middle area is the forbidden one: it starts at 12 cm, the bottom of the first 10
            // cm area, runs to the column's end and takes no number.
            this.Create(f => Find<RadioButton>(f, "rdbJZZDT").Checked = true);
            this.Create(f => { });

            Word.Shape shaded = this.Wd.Shapes.Single(s => s.TextFrame.TextRange.Text == "禁止作答区");
            Assert.Equal(12f, this.Cm(shaded.Top), 3);
            Assert.Equal(27.7f, this.Cm(shaded.Top + shaded.Height), 3);
            Assert.Equal(12f, this.Cm(shaded.Width), 3);
            Assert.Equal(MsoTriState.msoCTrue, shaded.Fill.Visible);
            Assert.Equal(12632256, shaded.Fill.ForeColor.RGB);
            // 禁止作答区不占题号，其后的题接到下一栏
            Assert.Equal(new[] { "41．必答题", "禁止作答区", "42．必答题" }, this.Titles());
            Assert.Equal(15f, this.Cm(this.Area(1).Left), 3);
            Assert.Equal(2f, this.Cm(this.Area(1).Top), 3);
        }

        [Fact]
        public void AWrongInputShowsTheNoticeLogsAndDrawsNothing()
        {
            File.Delete(LogFile);
            string notice = null;
            bool stillOpen = false;
            this.On<AddZGT>(f =>
            {
                // An empty height fails with a FormatException; the dialog should stay open and
                // the shape count, stored height and next number stay unchanged.
                Set(f, "txtHeight", "");
                Click(f, "btnCreate");
                stillOpen = f.Visible;
            }).OnMessage(text => notice = text).Drive(this.AddIn.ShowAddZGT);

            Assert.Equal("操作异常：", notice);
            Assert.Contains("FormatException", ReadLog());
            Assert.True(stillOpen);
            Assert.Equal(10, this.Wd.Shapes.Count);
            Assert.Equal(0f, CommenModel.HeadHeightAndChoiceHeight);
            Assert.Equal(41, CommenModel.ZGTNumber);
        }
    }
}
