/*
 * Drives the objective-question dialog through the add-in's ShowAddChoice entry, sets its controls
 * by name, presses the generate button and then checks the Word stub: each answer area is a
 * rounded-rectangle shape owning one table, the one text box is the heading, and the static
 * CommenModel values are compared with frame heights, column indexes and question numbers. Cells
 * are read with 1-based row and column numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord.Tests
{
    public class AddChoiceTests : SheetTest
    {
        /// <summary>
        /// 经插件入口打开“插入客观题”，改好对话框后按若干次“生成”
        /// </summary>
        private void Generate(Action<AddChoice> set, int times = 1)
        {
            this.On<AddChoice>(f =>
            {
                set(f);
                for (int i = 0; i < times; i++)
                {
                    Click(f, "btnAdd");
                }
            }).Drive(this.AddIn.ShowAddChoice);
        }

        private Word.Shape[] Frames()
        {
            // Frames keep their creation order, so index 0 is always the first column's frame.
            return this.Wd.Shapes.Where(s => s.AutoShapeType == MsoAutoShapeType.msoShapeRoundedRectangle).ToArray();
        }

        private Word.Table TableIn(Word.Shape frame)
        {
            // Single fails the test when a frame holds no table or more than one.
            return this.Wd.Tables.Single(t => t.Owner == frame);
        }

        [Fact]
        public void HengPaiDrawsTheHeadingAndTheGroupsAcrossTheColumn()
        {
            // With the defaults, 40 questions in groups of 5 are laid out three groups to a band:
            // 5 question rows plus a spacer, so 3 bands and row 1 give 19 rows.
            this.Generate(f => { });

            Word.Shape frame = this.Frames().Single();
            Assert.Equal(2f, this.Cm(frame.Left), 2);
            Assert.Equal(2f, this.Cm(frame.Top), 2);
            Assert.Equal(12f, this.Cm(frame.Width), 2);
            Word.Shape heading = this.Wd.Shapes.Single(s => s.Type == MsoShapeType.msoTextBox);
            Assert.Equal("第一部分 客观题（请用2B铅笔填涂）", heading.TextFrame.TextRange.Text);
            Assert.Equal(1, heading.TextFrame.TextRange.Bold);
            Word.Table table = this.TableIn(frame);
            Assert.Equal(22, table.Columns.Count);
            Assert.Equal(3 * 6 + 1, table.Rows.Count);
            Assert.Equal(new[] { "1", "A", "B", "C", "D", "" }, Texts(table, 2, 2, 0, 1, 6));
            Assert.Equal(new[] { "6", "A", "B", "C", "D" }, Texts(table, 2, 8, 0, 1, 5));
            Assert.Equal(new[] { "11", "12", "13", "14", "15" }, Texts(table, 2, 14, 1, 0, 5));
            // Question 16 opens the second band at row 8, six rows below row 2; question 40 is the
            // fifth row of the third band, row 18, in the second group, with its D four columns
            // right.
            Assert.Equal(new[] { "16", "A", "B", "C", "D" }, Texts(table, 8, 2, 0, 1, 5));
            Assert.Equal(new[] { "40", "D" }, Texts(table, 18, 8, 0, 4, 2));
            Assert.Equal(frame.Height, CommenModel.HeadHeightAndChoiceHeight, 2);
            Assert.Equal(0, CommenModel.TextColumnsIndex);
            Assert.Equal(41, CommenModel.ZGTNumber);
        }

        [Theory]
        [InlineData(4)]
        // 三组 5 题占 18 列，余 4 列两边各半，与备选答案数无关
        [InlineData(10)]
        public void ShuPaiPutsTheNumbersAlongARowWithTheirOptionsBelow(int answerNum)
        {
            // Index 1 of cbbPLFS gives the vertical layout: a number heads a column with its
            // options below, so a band is the number row, answerNum option rows and a spacer,
            // answerNum + 2; with 4 options that is 6 rows and 19 in all.
            this.Generate(f =>
            {
                Find<ComboBox>(f, "cbbPLFS").SelectedIndex = 1;
                Set(f, "txtAnswerNum1", answerNum.ToString());
            });

            string[] options = "ABCDEFGHIJ".Take(answerNum).Select(c => c.ToString()).ToArray();
            int band = answerNum + 2;
            Word.Table table = this.TableIn(this.Frames().Single());
            Assert.Equal(1 + 3 * band, table.Rows.Count);
            Assert.Equal(new[] { "1" }.Concat(options).Concat(new[] { "" }), Texts(table, 2, 3, 1, 0, band));
            // Questions 1 to 5 fill columns 3 to 7, column 8 is a gap, and question 6 opens the
            // second group at column 9.
            Assert.Equal(new[] { "5", "", "6" }, Texts(table, 2, 7, 0, 1, 3));
            Assert.Equal(new[] { "16" }.Concat(options), Texts(table, 2 + band, 3, 1, 0, answerNum + 1));
            Assert.Equal(new[] { "40", options.Last() }, Texts(table, 2 + 2 * band, 13, answerNum, 0, 2));
        }

        [Fact]
        public void EachGroupKeepsItsOwnOptionsAndCodes()
        {
            // Group 2 gets digit codes through index 1 of cbbAnswerType2 and group 3 only three
            // options.
            this.Generate(f =>
            {
                // 每组 5 题：各组的终止题号依次带出下一组
                for (int zu = 1; zu <= 7; zu++)
                {
                    Set(f, "txtEnd" + zu, (zu * 5).ToString());
                }
                Find<ComboBox>(f, "cbbAnswerType2").SelectedIndex = 1;
                Set(f, "txtAnswerNum3", "3");
            });

            Word.Table table = this.TableIn(this.Frames().Single());
            Assert.Equal(new[] { "1", "A", "B", "C", "D" }, Texts(table, 2, 2, 0, 1, 5));
            Assert.Equal(new[] { "6", "1", "2", "3", "4" }, Texts(table, 2, 8, 0, 1, 5));
            Assert.Equal(new[] { "11", "A", "B", "C", "" }, Texts(table, 2, 14, 0, 1, 5));
            // 第八组的编码框默认字符型
            Assert.Equal(new[] { "36", "A", "B", "C", "D" }, Texts(table, 14, 8, 0, 1, 5));
            Assert.Equal("40", table.Cell(18, 8).Range.Text);
        }

        [Fact]
        public void ALastShortGroupIsAsWideAsInTheRowCount()
        {
            this.Generate(f =>
            {
                Set(f, "txtAllCount", "11");
                Set(f, "txtEnd1", "10");
                Set(f, "txtAnswerNum1", "6");
                Set(f, "txtAnswerNum2", "3");
            });

            // 两组 6 个答案的题之后余 6 列，只有一题的最后一组按 3 个答案算，排在同一行
            Word.Table table = this.TableIn(this.Frames().Single());
            // One band and row 1 make 7 rows; six-option groups take 7 columns each, so questions
            // 6 to 10 end at column 16 and question 11 starts at column 18.
            Assert.Equal(7, table.Rows.Count);
            Assert.Equal(new[] { "11", "A", "B", "C" }, Texts(table, 2, 18, 0, 1, 4));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void WhatTheColumnCannotHoldGoesOnAtTheTopOfTheNextColumn(int plfs)
        {
            // 200 questions need 14 bands of 15, more than the first column holds, so a second
            // frame is expected in both layouts.
            this.Generate(f =>
            {
                Set(f, "txtAllCount", "200");
                Find<ComboBox>(f, "cbbPLFS").SelectedIndex = plfs;
            });

            Word.Shape[] frames = this.Frames();
            Assert.Equal(2, frames.Length);
            Assert.True(this.Cm(frames[0].Top + frames[0].Height) <= 27.7f);
            Assert.Equal(15f, this.Cm(frames[1].Left), 2);
            Assert.Equal(2f, this.Cm(frames[1].Top), 2);
            Assert.Single(this.Wd.Shapes, s => s.Type == MsoShapeType.msoTextBox);
            Word.Table first = this.TableIn(frames[0]);
            Word.Table second = this.TableIn(frames[1]);
            // 9 行组（或 9 段）共 135 题留在第一栏
            Assert.Equal(9 * 6 + 1, first.Rows.Count);
            // Question 136, one past 135, opens the second table: column 2 horizontally, column 3
            // vertically.
            Assert.Equal("136", second.Cell(2, plfs == 0 ? 2 : 3).Range.Text);
            Assert.Equal(1, CommenModel.TextColumnsIndex);
            Assert.Equal(frames[1].Height, CommenModel.HeadHeightAndChoiceHeight, 2);
            Assert.Equal(201, CommenModel.ZGTNumber);
            // 客观题的结束书签在最后一块的表格里
            Word.Range mark = ((Dictionary<string, Word.Range>)typeof(Word.Bookmarks).GetField("marks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Wd.Bookmarks))["ChoiceQueEndBookMark"];
            Assert.InRange(mark.Start, second.Range.Start, second.Range.End);
        }

        [Fact]
        public void MoreThanFifteenGroupRowsAreSplitAsWell()
        {
            this.Generate(f =>
            {
                Set(f, "txtAllCount", "150");
                Set(f, "txtMZTS", "3");
            });

            // 每行 3 组 9 题，共 17 行组：14 行组留在第一栏，其余接到下一栏
            Word.Shape[] frames = this.Frames();
            Assert.Equal(2, frames.Length);
            Assert.Equal(14 * 4 + 1, this.TableIn(frames[0]).Rows.Count);
            Assert.Equal("127", this.TableIn(frames[1]).Cell(2, 2).Range.Text);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ASecondAreaIsAppendedBelowWithoutAHeading(int plfs)
        {
            this.Generate(f => Find<ComboBox>(f, "cbbPLFS").SelectedIndex = plfs, 2);

            Word.Shape[] frames = this.Frames();
            Assert.Equal(2, frames.Length);
            Assert.Single(this.Wd.Shapes, s => s.Type == MsoShapeType.msoTextBox);
            // The second frame has no heading and is expected to be exactly 30 points shorter; the
            // stored height adds both frames.
            Assert.Equal(frames[0].Top + frames[0].Height, frames[1].Top, 2);
            Assert.Equal(frames[0].Height - 30, frames[1].Height, 2);
            Assert.Equal(frames[0].Height + frames[1].Height, CommenModel.HeadHeightAndChoiceHeight, 2);
        }

        [Fact]
        public void TheGroupBoxesFollowTheTotalAndEachGroupsEnd()
        {
            // Nothing is generated here: each change to the total or a group's end is expected to
            // update the next group's boxes at once.
            this.On<AddChoice>(f =>
            {
                Set(f, "txtAllCount", "30");
                Assert.Equal(new[] { "1", "30", "31" }, new[] { "txtStart1", "txtEnd1", "txtStart2" }.Select(n => Find<TextBox>(f, n).Text));
                Set(f, "txtEnd1", "12");
                Assert.Equal(new[] { "13", "30" }, new[] { "txtStart2", "txtEnd2" }.Select(n => Find<TextBox>(f, n).Text));
                Set(f, "txtEnd2", "20");
                Assert.Equal(new[] { "21", "30" }, new[] { "txtStart3", "txtEnd3" }.Select(n => Find<TextBox>(f, n).Text));
                // 总数不是整数时按 40 题
                Set(f, "txtAllCount", "4a");
                Assert.Equal(new[] { "40", "41" }, new[] { "txtEnd1", "txtStart2" }.Select(n => Find<TextBox>(f, n).Text));
            }).Drive(this.AddIn.ShowAddChoice);
        }

        [Fact]
        public void AWrongInputShowsTheNoticeLogsAndDrawsNothing()
        {
            // Deleting the log first means ReadLog shows only what this failed click writes.
            File.Delete(LogFile);
            string notice = null;
            this.On<AddChoice>(f =>
            {
                // An empty txtMZTS makes generating fail with a FormatException, expected to be
                // shown as a notice and logged, with no frame drawn.
                Set(f, "txtMZTS", "");
                Click(f, "btnAdd");
            }).OnMessage(text => notice = text).Drive(this.AddIn.ShowAddChoice);

            Assert.Equal("操作异常!", notice);
            Assert.Contains("FormatException", ReadLog());
            Assert.Empty(this.Frames());
            Assert.Equal(0f, CommenModel.HeadHeightAndChoiceHeight);
        }
    }
}
