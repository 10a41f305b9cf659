/*
 * Tests the select-question dialog. It pre-fills its tip from CommenModel.XztTip, and each block
 * draws its title, the tip and one bordered box for each listed number. When the first column is
 * full, the next block starts at the top of the second column and fills it to the bottom margin.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class XZTTests : SheetTest
    {
        [Fact]
        public void XuanZuoTiShowsTheTipAndABoxForEachNumberToTheColumnsEnd()
        {
            // Set before the dialog opens, so the check below proves that the dialog reads it.
            CommenModel.XztTip = "旧提示";
            // Adds required question 41 with the dialog's default values.
            this.Create(f => { });
            this.CreateWith<XZT>("rdbXZT", x =>
            {
                Assert.Equal("旧提示", Find<TextBox>(x, "txtTip").Text);
                // Three space-separated numbers become three number boxes.
                Set(x, "txtTiHao", "22 23 24");
                Set(x, "txtTip", "请从22、23、24题中任选一题作答，并把所选题号的方框涂黑");
            });
            // 第 1 栏已满：第二个选做题从第 2 栏顶部开始，占满整栏
            this.CreateWith<XZT>("rdbXZT", x => { });

            Word.Shape area = this.Area(1);
            // The block ends at 27.7 cm, which is the page height of 29.7 cm minus the 2 cm
            // margin.
            Assert.Equal(12f, this.Cm(area.Top), 3);
            Assert.Equal(27.7f, this.Cm(area.Top + area.Height), 3);
            Assert.Equal(new[] { "41．必答题", "42．选做题", "请从22、23、24题中任选一题作答，并把所选题号的方框涂黑", "22", "23", "24", "43．选做题", "请从22、23、24题中任选一题作答，并把所选题号的方框涂黑", "22", "23", "24" }, this.Titles());
            Word.Shape[] boxes = this.Wd.Shapes.Where(s => s.Type == MsoShapeType.msoTextBox).Skip(3).Take(3).ToArray();
            Assert.All(boxes, b => Assert.Equal(MsoTriState.msoTrue, b.Line.Visible));
            // The boxes are placed 1.5 cm apart, starting at 2.2 cm.
            Assert.Equal(new[] { 2.2f, 3.7f, 5.2f }, boxes.Select(b => (float)System.Math.Round(this.Cm(b.Left), 3)));
            Assert.All(boxes, b => Assert.True(b.Top > this.Wd.Shapes.First(s => s.TextFrame.TextRange.Text.StartsWith("请从")).Top));
            // 15 cm is the 2 cm margin plus a 12 cm column plus a 1 cm gap. The height of 25.7 cm
            // runs from 2 cm to 27.7 cm.
            Assert.Equal(15f, this.Cm(this.Area(2).Left), 3);
            Assert.Equal(2f, this.Cm(this.Area(2).Top), 3);
            Assert.Equal(25.7f, this.Cm(this.Area(2).Height), 3);
        }
    }
}
