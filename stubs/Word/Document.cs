// Word 的替身：应用程序、文档、页面设置和书签，全部在内存中，只有 MyWord 及其宿主示例用到的成员。
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private Documents documents = new Documents();

        public Documents Documents
        {
            get { return this.documents; }
        }

        public Document ActiveDocument
        {
            // Gives null when no document was added, whereas Word raises a COM error when no
            // document is open.
            get { return this.documents.Active; }
        }

        /// <summary>
        /// 1 厘米 = 72 / 2.54 磅
        /// </summary>
        public float CentimetersToPoints(float Centimeters)
        {
            return Centimeters * 72f / 2.54f;
        }
    }

    public class Documents
    {
        internal Document Active;

        /// <summary>
        /// 新建空白文档，并使它成为活动文档
        /// </summary>
        public Document Add()
        {
            // Takes no template or visibility arguments, unlike Word's Documents.Add.
            this.Active = new Document();
            return this.Active;
        }
    }

    public class Document
    {
        private PageSetup pageSetup = new PageSetup();
        private Shapes shapes;
        private Tables tables;
        private Bookmarks bookmarks = new Bookmarks();
        /// <summary>
        /// 正文、文本框和单元格的文字，按位置排列；每段占一个 [Start, End] 区间
        /// </summary>
        internal List<Story> Stories = new List<Story>();
        internal Story Body;

        public Document()
        {
            this.shapes = new Shapes(this);
            this.tables = new Tables(this);
            this.Body = this.NewStory();
        }

        public PageSetup PageSetup
        {
            get { return this.pageSetup; }
        }

        public Shapes Shapes
        {
            get { return this.shapes; }
        }

        public Tables Tables
        {
            get { return this.tables; }
        }

        public Bookmarks Bookmarks
        {
            get { return this.bookmarks; }
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, (int)Start, (int)End);
        }

        internal Story NewStory()
        {
            int start = this.Stories.Count * 2;
            Story story = new Story { Start = start, End = start + 1 };
            this.Stories.Add(story);
            return story;
        }

        /// <summary>
        /// 文档的纯文本视图：页面，各形状的位置、大小（厘米）和文字，形状中的表格以单元格文字的网格列出。
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("页面 {0} × {1} cm，{2} 栏", Cm(this.pageSetup.PageWidth), Cm(this.pageSetup.PageHeight), this.pageSetup.TextColumns.Count));
            int index = 1;
            foreach (Shape shape in this.shapes)
            {
                string kind = shape.Type == Core.MsoShapeType.msoTextBox ? "文本框" : shape.AutoShapeType.ToString().Replace("msoShape", "");
                sb.AppendLine(string.Format("形状 {0} {1} 左 {2} 上 {3} 宽 {4} 高 {5} cm：{6}", index++, kind, Cm(shape.Left), Cm(shape.Top), Cm(shape.Width), Cm(shape.Height), shape.TextFrame.TextRange.Text.Replace("\n", "↵")));
                AppendTables(sb, shape);
            }
            AppendTables(sb, null);
            return sb.ToString();
        }

        private void AppendTables(StringBuilder sb, Shape owner)
        {
            foreach (Table table in this.tables.Where(t => t.Owner == owner))
            {
                sb.AppendLine(string.Format("  表格 {0} 行 × {1} 列", table.Rows.Count, table.Columns.Count));
                for (int row = 1; row <= table.Rows.Count; row++)
                {
                    string[] texts = new string[table.Columns.Count];
                    for (int col = 1; col <= table.Columns.Count; col++)
                    {
                        texts[col - 1] = table.Cell(row, col).Range.Text;
                    }
                    sb.AppendLine("  |" + string.Join("|", texts) + "|");
                }
            }
        }

        private static string Cm(float points)
        {
            return (points * 2.54f / 72f).ToString("0.##", CultureInfo.InvariantCulture);
        }
    }

    public class PageSetup
    {
        private TextColumns textColumns = new TextColumns();

        /// <summary>
        /// Fixed defaults in points; Word instead takes a new document's page setup from its
        /// template.
        /// </summary>
        public float PageWidth { get; set; } = 595.3f;
        public float PageHeight { get; set; } = 841.9f;
        public float TopMargin { get; set; } = 72f;
        public float BottomMargin { get; set; } = 72f;
        public float LeftMargin { get; set; } = 90f;
        public float RightMargin { get; set; } = 90f;

        public TextColumns TextColumns
        {
            get { return this.textColumns; }
        }
    }

    public class TextColumns
    {
        public int Count { get; set; } = 1;

        /// <summary>
        /// 栏间距，单位磅
        /// </summary>
        public float Spacing { get; set; } = 21f;
    }

    public class Bookmarks
    {
        private Dictionary<string, Range> marks = new Dictionary<string, Range>();

        public bool Exists(string Name)
        {
            return this.marks.ContainsKey(Name);
        }

        /// <summary>
        /// 同名书签已存在时，移到新的位置
        /// </summary>
        public void Add(string Name, ref object Range)
        {
            Range range = (Range)Range;
            // Accepts any name and returns nothing, whereas Word rejects invalid bookmark names
            // with an error and returns the new Bookmark.
            this.marks[Name] = new Range(range.Document, range.Start, range.End);
        }
    }
}
