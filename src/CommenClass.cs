/*
 * Wraps Word interop calls that build a page layout. It draws filled rectangles and text boxes,
 * creates and sizes tables, merges cells, sets fonts and alignment, and appends lines to a daily
 * text log. Most methods act only on the Document, Table, Range or Shape passed in, but
 * InsertLocateBox and GetParameters work through the static CommenModel, so CommenModel.Wa and
 * CommenModel.Wd must be assigned before either runs. GetParameters turns the current page setup
 * into centimetre values on CommenModel, and InsertLocateBox places its marker rectangles from
 * those values, so GetParameters has to run first for the document. RecordArea and TPosition are
 * plain holders for float coordinates.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord
{
    /// <summary>
    /// Keeps no fields of its own, so every instance behaves the same; shared state lives in
    /// CommenModel.
    /// </summary>
    public class CommenClass
    {
        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="message"></param>
        public void WritLog(string message)
        {
            // Any exception while creating the folder or writing the file is caught and dropped,
            // so logging never interrupts the caller and a failed write leaves no record anywhere.
            try
            {
                string path = @"C://SystemLog";
                // The log folder is created only when it is missing, so the first call in a fresh
                // environment sets it up and later calls skip the step.
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(path);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                // One file per day: the name is the current date as eight digits, so every call on
                // the same day appends to the same file, and each entry is prefixed with the full
                // local time string.
                string fileName = "C://SystemLog//" + System.DateTime.Now.ToString("yyyyMMdd") + ".txt";
                string time = System.DateTime.Now.ToString();


                // The writer opens in append mode (true) with the GB2312 code page, so earlier
                // entries are kept and Chinese text is written in that encoding; a blank line
                // follows each message to separate entries.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.GetEncoding("gb2312"));
                sw.WriteLine(time + "      " + message);
                sw.WriteLine();
                sw.Close();

            }
            catch
            {
                // 文件读写出错
            }
        }
        /// <summary>
        /// Adds an autoshape of the given MsoAutoShapeType number, anchored to range, and fills it
        /// with color as Word's integer RGB value (0 is black). The outline weight drops to 0, and
        /// the vertical position is measured from the page, so top is a page offset in points.
        /// </summary>
        public Word.Shape InsertShape(Document wd, int type, int color, float left, float top, float width, float height, ref object range)
        {
            Word.Shape sp = wd.Shapes.AddShape(type, left, top, width, height, ref range);
            sp.Fill.ForeColor.RGB = color;
            sp.Line.Weight = 0;
            sp.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
            return sp;
        }
        /// <summary>
        /// Same as the overload above, but Word chooses the anchor because Missing is passed. It
        /// also sets a black single line style with weight 0. InsertLocateBox uses this overload
        /// for every box.
        /// </summary>
        public Word.Shape InsertShape(Document wd, int type, int color, float left, float top, float width, float height)
        {
            object missing = System.Reflection.Missing.Value;
            Word.Shape sp = wd.Shapes.AddShape(type, left, top, width, height, ref missing);
            sp.Fill.ForeColor.RGB = color;
            sp.Line.BackColor.RGB = 0;
            sp.Line.Weight = 0;
            sp.Line.Style = Microsoft.Office.Core.MsoLineStyle.msoLineSingle;
            sp.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
            return sp;
        }

        /// <summary>
        /// 插入表格
        /// </summary>
        /// <param name="wd"></param>
        /// <param name="range"></param>
        /// <param name="numberRows"></param>
        /// <param name="numColumns"></param>
        /// <returns></returns>
        public Word.Table InsertTable(Document wd, Range range, int numberRows, int numColumns)
        {
            // Word 9 table behaviour with fixed autofit stops columns from resizing to their
            // content, so widths set later through SetTableTheColWidth stay as given.
            object behavior = Word.WdDefaultTableBehavior.wdWord9TableBehavior;
            object autoFitBehavior = Word.WdAutoFitBehavior.wdAutoFitFixed;
            return wd.Tables.Add(range, numberRows, numColumns, ref behavior, ref autoFitBehavior);
        }
        /// <summary>
        /// 设置表格中的列宽
        /// </summary>
        /// <param name="myTable"></param>
        /// <param name="colNo"></param>
        /// <param name="width"></param>
        public void SetTableTheColWidth(Word.Table myTable, int colNo, float width)
        {
            // The width type is switched to points before the width is written, so the value is
            // read as points; colNo follows Word's 1-based column numbering.
            myTable.Columns[colNo].PreferredWidthType = Word.WdPreferredWidthType.wdPreferredWidthPoints;
            myTable.Columns[colNo].Width = width;
        }

        /// <summary>
        /// 设置表格中的行高
        /// </summary>
        /// <param name="myTable"></param>
        /// <param name="rowNo"></param>
        /// <param name="hight"></param>
        public void SetTableTheRowHeight(Word.Table myTable, int rowNo, float hight)
        {
            // The exact-height rule keeps the row at this height even when its content would need
            // more room.
            myTable.Rows[rowNo].Height = hight;
            myTable.Rows[rowNo].HeightRule = Word.WdRowHeightRule.wdRowHeightExactly;
        }
        /// <summary>
        /// //合并表格
        /// </summary>
        /// <param name="myTable"></param>
        /// <param name="startRowNo"></param>
        /// <param name="startColumnNo"></param>
        /// <param name="endRowNo"></param>
        /// <param name="endColumnNo"></param>
        public void MergeCells(Document wd, Word.Table myTable, int startRowNo, int startColumnNo, int endRowNo, int endColumnNo)
        {

            // A collapsed range at the document start only supplies a Range object to reshape. Its
            // start moves to the first cell and its end to the last cell, and Merge joins the
            // cells that this text span covers.
            object start = 0;
            object end = 0;

            Range Rg = wd.Range(ref start, ref end);

            Rg.Start = myTable.Cell(startRowNo, startColumnNo).Range.Start;
            Rg.End = myTable.Cell(endRowNo, endColumnNo).Range.End;

            Rg.Cells.Merge();

        }
        /// <summary>
        /// 插入表格文本
        /// </summary>
        /// <param name="myTable"></param>
        /// <param name="text"></param>
        /// <param name="rowNo"></param>
        /// <param name="columnNo"></param>
        public void InsertTextToCell(Word.Table myTable, string text, int rowNo, int columnNo)
        {
            // InsertAfter appends to whatever the cell already holds, so repeated calls on one
            // cell concatenate text rather than replace it.
            Cell myCell = myTable.Cell(rowNo, columnNo);
            myCell.Range.InsertAfter(text);
        }
        /// <param name="fontBold">粗体</param>
        public void SetFont(Word.Range range, string fontName, int fontSize, int fontBold)
        {
            // fontBold goes to Range.Bold as an int, where 0 means regular. fontSize is a whole
            // number of points.
            range.Font.Name = fontName;
            range.Font.Size = fontSize;
            // Underline and italic are cleared, bold follows fontBold and the colour is forced to
            // black, so the range does not keep earlier formatting.
            range.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            range.Font.Italic = 0;
            range.Bold = fontBold;
            range.Font.ColorIndex = WdColorIndex.wdBlack;
        }

        /// <param name="fontBold">粗体</param>
        /// <param name="underLine">下划线</param>
        public void SetFont(Word.Range range, string fontName, int fontSize, int fontBold, Word.WdUnderline underLine)
        {
            // Unlike the overload above, the caller chooses the underline style, and the font
            // colour is left unchanged.
            range.Font.Name = fontName;
            range.Font.Size = fontSize;
            range.Font.Underline = underLine;
            range.Font.Italic = 0;
            range.Bold = fontBold;
        }
        public void SetCellInTableBorder(Word.Table myTable, int rowNo, int colNo, Word.WdBorderType border, Word.WdLineStyle lineStyle)
        {
            // Only one side of one cell changes; Borders is indexed by the WdBorderType value, and
            // rowNo and colNo are 1-based.
            myTable.Cell(rowNo, colNo).Borders[border].LineStyle = lineStyle;
        }
        public void SetParagraphAlignment(Word.Range range, WdParagraphAlignment alingnment)
        {
            // Applies to every paragraph the range touches, including ones it covers only partly.
            range.ParagraphFormat.Alignment = alingnment;
        }
        /// <summary>
        /// 插入定位框
        /// </summary>
        /// <param name="pageNum"></param>
        public void InsertLocateBox(int pageNum)
        {
            // Four black 0.71 by 0.56 cm rectangles go near the page corners: 0.9 cm in from the
            // left and top edges, and at PageWidth − 1.5 and PageHeight − 1.5 cm for the right and
            // bottom ones. Every size goes through Wa.CentimetersToPoints because InsertShape
            // takes points. PageWidth and PageHeight are 0 until GetParameters runs.
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.PageWidth - 1.5f), CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(CommenModel.PageHeight - 1.5f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.PageWidth - 1.5f), CommenModel.Wa.CentimetersToPoints(CommenModel.PageHeight - 1.5f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
            //	插入卷型号
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.PageTypeLeftMargin), CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.35f), CommenModel.Wa.CentimetersToPoints(0.56f));
            //	插入页码
            InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.PageNumberBaseMargin + CommenModel.PageNumberMargin * (pageNum - 1)), CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.35f), CommenModel.Wa.CentimetersToPoints(0.56f));
            // The two narrow 0.35 cm boxes drawn above sit at PageTypeLeftMargin and at
            // PageNumberBaseMargin + PageNumberMargin × (pageNum − 1), so the page number shows as
            // a position. With the defaults, page 1 gives 5 cm and page 3 gives 5 + 0.3 × 2 = 5.6
            // cm. Column boxes are added only for pages with more than one text column.
            if (CommenModel.TextColumns > 1)
            {
                for (int i = 1; i < CommenModel.TextColumns; i++)
                {
                    // For TextColumns = 3 the loop runs for i = 1 and 2, placing a top and a
                    // bottom box at ColWidth and 2 × ColWidth cm. The left position is just
                    // ColWidth × i, with no margin or column spacing added.
                    InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth * i), CommenModel.Wa.CentimetersToPoints(0.9f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
                    InsertShape(CommenModel.Wd, (int)Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, 0, CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth * i), CommenModel.Wa.CentimetersToPoints(CommenModel.PageHeight - 1.5f), CommenModel.Wa.CentimetersToPoints(0.71f), CommenModel.Wa.CentimetersToPoints(0.56f));
                }
            }
        }
        /// <summary>
        /// Creates a text box anchored by the given argument and replaces its text with text.
        /// Position and size are in points.
        /// </summary>
        public Word.Shape InsertTextBox(Document wd, string text, Microsoft.Office.Core.MsoTextOrientation Orientation, float left, float top, float width, float height, ref object missing)
        {
            Word.Shape sp = wd.Shapes.AddTextbox(Orientation, left, top, width, height, ref missing);
            sp.TextFrame.TextRange.Text = text;
            return sp;
        }
        /// <summary>
        /// Same as above, with Missing passed so Word chooses the anchor.
        /// </summary>
        public Word.Shape InsertTextBox(Document wd, string text, Microsoft.Office.Core.MsoTextOrientation Orientation, float left, float top, float width, float height)
        {
            object missing = System.Reflection.Missing.Value;
            Word.Shape sp = wd.Shapes.AddTextbox(Orientation, left, top, width, height, ref missing);
            sp.TextFrame.TextRange.Text = text;
            return sp;
        }
        public void SetTableColWidth(Word.Table mytable, float width)
        {
            // Sets one preferred width on all columns at once, read in whatever unit their
            // PreferredWidthType holds.
            mytable.Columns.PreferredWidth = width;
        }
        public void InsertHuiChe(Word.Shape wordTextBox)
        {
            // lineCount is the box height divided by the paragraph line spacing, both in points,
            // truncated by the int cast. The loop then appends lineCount + 1 newlines. For
            // example, a 100 pt box at 12 pt spacing gives 8 and inserts 9 newlines.
            Word.Range wordRange = wordTextBox.TextFrame.TextRange;
            int lineCount = (int)(wordTextBox.Height / (wordRange.ParagraphFormat.LineSpacing));
            for (int i = 0; i <= lineCount; i++)
            {
                wordRange.InsertAfter("\n");
            }
        }
        /// <summary>
        /// //设置文本框背景色
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="color"></param>
        public void SetTextBoxBackColor(Word.Shape shape, int color, float transparency)
        {
            // The fill is switched visible first so that the colour shows. Transparency runs from
            // 0 (opaque) to 1 (fully clear).
            shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoCTrue;
            shape.Fill.ForeColor.RGB = color;
            shape.Fill.Transparency = transparency;

        }
        public void SetTableRowHeight(Word.Table table, float height)
        {
            // Applies one exact height to every row of the table in a single call.
            table.Rows.SetHeight(height, Word.WdRowHeightRule.wdRowHeightExactly);
        }

        public void GetParameters()
        {
            // Word reports page setup in points, so dividing by the points in 1 cm converts each
            // value to centimetres; a 595.3 pt page width gives about 21 cm. The results overwrite
            // the defaults in CommenModel.
            float cmToPoint = CommenModel.Wa.CentimetersToPoints(1);
            //	获取页面高度
            CommenModel.PageHeight = CommenModel.Wd.PageSetup.PageHeight / cmToPoint;
            //	获取页面宽度
            CommenModel.PageWidth = CommenModel.Wd.PageSetup.PageWidth / cmToPoint;
            //	获取上边距
            CommenModel.TopMargin = CommenModel.Wd.PageSetup.TopMargin / cmToPoint;
            //	获取下边距
            CommenModel.BottomMargin = CommenModel.Wd.PageSetup.BottomMargin / cmToPoint;
            //	获取左边距
            CommenModel.LeftMargin = CommenModel.Wd.PageSetup.LeftMargin / cmToPoint;
            //	获取右边距
            CommenModel.RightMargin = CommenModel.Wd.PageSetup.RightMargin / cmToPoint;
            //	获取栏数
            CommenModel.TextColumns = CommenModel.Wd.PageSetup.TextColumns.Count;
            // With several columns, the width between the margins, minus the gaps between columns,
            // is shared equally. A 42 cm page with 1 cm side margins, 3 columns and 0.5 cm spacing
            // gives (42 − 1 − 1 − 0.5 × 2) / 3 = 13 cm. ColumnSpace is refreshed only in this
            // branch.
            if (CommenModel.TextColumns > 1)
            {
                //	获取栏间距
                CommenModel.ColumnSpace = CommenModel.Wd.PageSetup.TextColumns.Spacing / cmToPoint;
                //	计算栏宽
                CommenModel.ColWidth = (CommenModel.PageWidth - CommenModel.LeftMargin - CommenModel.RightMargin - CommenModel.ColumnSpace * (CommenModel.TextColumns - 1)) / CommenModel.TextColumns;

            }
            else
            {
                // A single column takes the whole width between the left and right margins.
                CommenModel.ColWidth = CommenModel.PageWidth - CommenModel.LeftMargin - CommenModel.RightMargin;
            }
        }

    }
    /// <summary>
    /// Four float edges of a rectangle, with no check that left ≤ right or top ≤ bottom.
    /// CommenModel stores arrays of these in BigQueArea and SubQueArea.
    /// </summary>
    public class RecordArea
    {
        private float left;
        public float Left
        {
            get { return this.left; }
            set { this.left = value; }
        }
        private float top;
        public float Top
        {
            get { return this.top; }
            set { this.top = value; }
        }
        private float right;
        public float Right
        {
            get { return this.right; }
            set { this.right = value; }
        }
        private float bottom;
        public float Bottom
        {
            get { return this.bottom; }
            set { this.bottom = value; }
        }
    }
    /// <summary>
    /// A left/top pair of floats; this type fixes no unit.
    /// </summary>
    public class TPosition
    {
        private float left;
        public float Left
        {
            get { return this.left; }
            set { this.left = value; }
        }
        private float top;
        public float Top
        {
            get { return this.top; }
            set { this.top = value; }
        }

    }
}
