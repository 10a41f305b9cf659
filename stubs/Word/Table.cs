// Word 的替身：表格、行、列、单元格和边框。行、列、单元格从 1 开始编号，越界时像 Word 一样抛出异常。
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Tables.Add ignores both behaviour arguments, and its cells each take a new Story from the
    /// Document rather than the given Range, which serves only to find the text box that becomes
    /// the Owner; Word instead puts the table in place of the range and applies those behaviours.
    /// </summary>
    public class Tables : IEnumerable<Table>
    {
        private Document document;
        private List<Table> tables = new List<Table>();

        internal Tables(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return this.tables.Count; }
        }

        /// <summary>
        /// 在区域所在的文字段（文本框或正文）中插入表格
        /// </summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            Table table = new Table(this.document, Range.Stories.First().Shape, NumRows, NumColumns);
            this.tables.Add(table);
            return table;
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return this.tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class Table
    {
        private Document document;
        private Cell[,] cells;
        private Rows rows;
        private Columns columns;
        private Borders borders = new Borders(WdLineStyle.wdLineStyleSingle);

        internal Table(Document document, Shape owner, int numRows, int numColumns)
        {
            this.document = document;
            // Word's Table has no Owner property; the tests use it to tell which text box holds a
            // table.
            this.Owner = owner;
            this.cells = new Cell[numRows, numColumns];
            this.rows = new Rows(numRows);
            this.columns = new Columns(numColumns);
            for (int row = 0; row < numRows; row++)
            {
                for (int col = 0; col < numColumns; col++)
                {
                    this.cells[row, col] = new Cell(document, document.NewStory());
                }
            }
        }

        /// <summary>
        /// 表格所在的文本框；在正文中时为 null
        /// </summary>
        public Shape Owner { get; private set; }

        public Rows Rows
        {
            get { return this.rows; }
        }

        public Columns Columns
        {
            get { return this.columns; }
        }

        public Borders Borders
        {
            get { return this.borders; }
        }

        public Range Range
        {
            get { return new Range(this.document, this.cells[0, 0].Range.Start, this.cells[this.rows.Count - 1, this.columns.Count - 1].Range.End); }
        }

        public Cell Cell(int Row, int Column)
        {
            //行、列越界时由 Rows、Columns 抛出异常
            _ = this.rows[Row];
            _ = this.columns[Column];
            return this.cells[Row - 1, Column - 1];
        }

        /// <summary>
        /// 从 1 开始编号的集合成员；越界时像 Word 一样抛出异常
        /// </summary>
        internal static T Member<T>(List<T> members, int index)
        {
            if (index < 1 || index > members.Count)
            {
                throw new COMException("要求的集合成员不存在。");
            }
            return members[index - 1];
        }

        public float TopPadding { get; set; }
        public float BottomPadding { get; set; }
        public float LeftPadding { get; set; }
        public float RightPadding { get; set; }
        public float Spacing { get; set; }
    }

    public class Cell
    {
        private Document document;
        private Story story;
        private Borders borders = new Borders(WdLineStyle.wdLineStyleNone);

        internal Cell(Document document, Story story)
        {
            this.document = document;
            this.story = story;
            story.Cell = this;
        }

        public Range Range
        {
            get { return new Range(this.document, this.story.Start, this.story.End); }
        }

        public Borders Borders
        {
            get { return this.borders; }
        }

        public WdCellVerticalAlignment VerticalAlignment { get; set; }
    }

    public class Rows
    {
        private List<Row> rows;

        internal Rows(int count)
        {
            this.rows = Enumerable.Range(0, count).Select(i => new Row()).ToList();
        }

        public int Count
        {
            get { return this.rows.Count; }
        }

        public Row this[int Index]
        {
            get { return Table.Member(this.rows, Index); }
        }

        public WdRowHeightRule HeightRule
        {
            get { return this.rows[0].HeightRule; }
            set { this.rows.ForEach(r => r.HeightRule = value); }
        }

        public WdRowAlignment Alignment { get; set; }

        public void SetHeight(float RowHeight, WdRowHeightRule HeightRule)
        {
            this.rows.ForEach(r => { r.Height = RowHeight; r.HeightRule = HeightRule; });
        }
    }

    public class Row
    {
        private Borders borders = new Borders(WdLineStyle.wdLineStyleNone);

        public float Height { get; set; } = 12f;

        public WdRowHeightRule HeightRule { get; set; }

        public Borders Borders
        {
            get { return this.borders; }
        }
    }

    public class Columns
    {
        private List<Column> columns;

        internal Columns(int count)
        {
            this.columns = Enumerable.Range(0, count).Select(i => new Column()).ToList();
        }

        public int Count
        {
            get { return this.columns.Count; }
        }

        public Column this[int Index]
        {
            get { return Table.Member(this.columns, Index); }
        }

        /// <summary>
        /// 设置时，每一列都取这个宽度（磅）
        /// </summary>
        public float PreferredWidth
        {
            get { return this.columns[0].Width; }
            // This stub writes the columns' actual Width, while Word keeps PreferredWidth as a
            // property separate from Width.
            set { this.columns.ForEach(c => c.Width = value); }
        }
    }

    public class Column
    {
        public float Width { get; set; }

        public WdPreferredWidthType PreferredWidthType { get; set; }
    }

    /// <summary>
    /// 一组边框，按边框类型取用。表格的边框默认为单实线；单元格和行的边框只记它们自己设置过的，默认无线
    /// </summary>
    public class Borders
    {
        private Dictionary<WdBorderType, Border> borders = new Dictionary<WdBorderType, Border>();
        private WdLineStyle defaultStyle;

        internal Borders(WdLineStyle defaultStyle)
        {
            this.defaultStyle = defaultStyle;
        }

        public Border this[WdBorderType Index]
        {
            get
            {
                if (!this.borders.ContainsKey(Index))
                {
                    this.borders[Index] = new Border { LineStyle = this.defaultStyle };
                }
                return this.borders[Index];
            }
        }

        /// <summary>
        /// 设置上、下、左、右四条外边框
        /// </summary>
        public WdLineStyle OutsideLineStyle
        {
            get { return this[WdBorderType.wdBorderTop].LineStyle; }
            set
            {
                foreach (WdBorderType type in new[] { WdBorderType.wdBorderTop, WdBorderType.wdBorderLeft, WdBorderType.wdBorderBottom, WdBorderType.wdBorderRight })
                {
                    this[type].LineStyle = value;
                }
            }
        }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }

        public WdLineWidth LineWidth { get; set; } = WdLineWidth.wdLineWidth050pt;
    }
}
