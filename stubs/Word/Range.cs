// Word 的替身：区域、字体、段落格式和区域中的单元格。区域是文档中的 [Start, End] 位置，
// 它所含的文字段（正文、文本框、单元格）按位置找到。
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// 一段文字及其格式：正文、一个文本框或一个单元格
    /// </summary>
    internal class Story
    {
        /// <summary>
        /// Formatting is kept per Story, not per character: a Range finds the stories whose
        /// positions lie within it, and Font, ParagraphFormat and Cells are views over that list,
        /// so one story always has one font, size and alignment, unlike Word, where formatting can
        /// vary inside a paragraph.
        /// </summary>
        internal int Start;
        internal int End;
        internal string Text = "";
        internal Cell Cell;
        internal Shape Shape;
        internal string FontName = "宋体";
        internal float FontSize = 10.5f;
        internal WdUnderline Underline = WdUnderline.wdUnderlineNone;
        internal int Italic;
        internal int Bold;
        internal WdColorIndex ColorIndex = WdColorIndex.wdAuto;
        internal WdParagraphAlignment Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
        internal WdLineSpacing LineSpacingRule = WdLineSpacing.wdLineSpaceSingle;
        internal float LineSpacing = 12f;
    }

    public class Range
    {
        internal Document Document;

        internal Range(Document document, int start, int end)
        {
            this.Document = document;
            this.Start = start;
            this.End = end;
        }

        public int Start { get; set; }

        public int End { get; set; }

        /// <summary>
        /// 区域所含的文字段；区域折叠成一点时，是该点所在的文字段
        /// </summary>
        internal List<Story> Stories
        {
            get
            {
                List<Story> inside = this.Document.Stories.Where(s => s.Start >= this.Start && s.End <= this.End).ToList();
                if (inside.Count == 0)
                {
                    inside = this.Document.Stories.Where(s => s.Start <= this.Start && this.Start <= s.End).Take(1).ToList();
                }
                return inside;
            }
        }

        public string Text
        {
            // Gives the stories' texts joined with nothing between them, unlike Word, whose cell
            // range text ends with a carriage return and a bell character.
            get { return this.Start == this.End ? "" : string.Concat(this.Stories.Select(s => s.Text)); }
            set
            {
                List<Story> stories = this.Stories;
                for (int i = 0; i < stories.Count; i++)
                {
                    stories[i].Text = i == 0 ? value : "";
                }
            }
        }

        public void InsertAfter(string Text)
        {
            this.Stories.Last().Text += Text;
        }

        public void InsertBefore(string Text)
        {
            Story first = this.Stories.First();
            first.Text = Text + first.Text;
        }

        public Font Font
        {
            get { return new Font(this.Stories); }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return new ParagraphFormat(this.Stories); }
        }

        public int Bold
        {
            get { return this.Font.Bold; }
            set { this.Font.Bold = value; }
        }

        public Cells Cells
        {
            get { return new Cells(this.Stories.Where(s => s.Cell != null).Select(s => s.Cell).ToList()); }
        }
    }

    /// <summary>
    /// 区域的字体：读取第一段文字的设置，设置时改变区域中的每一段
    /// </summary>
    public class Font
    {
        private List<Story> stories;

        internal Font(List<Story> stories)
        {
            this.stories = stories;
        }

        public string Name
        {
            get { return this.stories[0].FontName; }
            set { this.stories.ForEach(s => s.FontName = value); }
        }

        public float Size
        {
            get { return this.stories[0].FontSize; }
            set { this.stories.ForEach(s => s.FontSize = value); }
        }

        public WdUnderline Underline
        {
            get { return this.stories[0].Underline; }
            set { this.stories.ForEach(s => s.Underline = value); }
        }

        public int Italic
        {
            get { return this.stories[0].Italic; }
            set { this.stories.ForEach(s => s.Italic = value); }
        }

        public int Bold
        {
            get { return this.stories[0].Bold; }
            set { this.stories.ForEach(s => s.Bold = value); }
        }

        public WdColorIndex ColorIndex
        {
            get { return this.stories[0].ColorIndex; }
            set { this.stories.ForEach(s => s.ColorIndex = value); }
        }
    }

    /// <summary>
    /// 区域的段落格式，读写方式同 Font
    /// </summary>
    public class ParagraphFormat
    {
        private List<Story> stories;

        internal ParagraphFormat(List<Story> stories)
        {
            this.stories = stories;
        }

        public WdParagraphAlignment Alignment
        {
            get { return this.stories[0].Alignment; }
            set { this.stories.ForEach(s => s.Alignment = value); }
        }

        public WdLineSpacing LineSpacingRule
        {
            get { return this.stories[0].LineSpacingRule; }
            set { this.stories.ForEach(s => s.LineSpacingRule = value); }
        }

        public float LineSpacing
        {
            get { return this.stories[0].LineSpacing; }
            set { this.stories.ForEach(s => s.LineSpacing = value); }
        }
    }

    public class Cells
    {
        private List<Cell> cells;

        internal Cells(List<Cell> cells)
        {
            this.cells = cells;
        }

        public WdCellVerticalAlignment VerticalAlignment
        {
            get { return this.cells[0].VerticalAlignment; }
            set { this.cells.ForEach(c => c.VerticalAlignment = value); }
        }

        /// <summary>
        /// 合并区域中的单元格：文字并入第一个单元格，其余单元格变空
        /// </summary>
        public void Merge()
        {
            // The table keeps all its cells and its row and column counts, unlike Word, where the
            // merged cells become one.
            this.cells[0].Range.Text = string.Concat(this.cells.Select(c => c.Range.Text));
            this.cells.Skip(1).ToList().ForEach(c => c.Range.Text = "");
        }
    }
}
