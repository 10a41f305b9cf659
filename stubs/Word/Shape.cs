// Word 的替身：形状（自选图形和文本框）及其填充、线条、调整值和文本框架。位置和大小单位为磅。
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Every shape made here also gets a new Story from its Document, linked back through
    /// Story.Shape, so its TextFrame text, and any table added at that text, are found by position
    /// like body text.
    /// </summary>
    public class Shapes : IEnumerable<Shape>
    {
        private Document document;
        private List<Shape> shapes = new List<Shape>();

        internal Shapes(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return this.shapes.Count; }
        }

        public Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            // Anchor is ignored in this stub, while Word binds the shape to the paragraph of that
            // range; AddTextbox ignores Orientation as well.
            return this.Add(new Shape(this.document, MsoShapeType.msoAutoShape, (MsoAutoShapeType)Type, Left, Top, Width, Height));
        }

        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor)
        {
            return this.Add(new Shape(this.document, MsoShapeType.msoTextBox, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width, Height));
        }

        private Shape Add(Shape shape)
        {
            this.shapes.Add(shape);
            return shape;
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return this.shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class Shape
    {
        private FillFormat fill = new FillFormat();
        private LineFormat line = new LineFormat();
        private Adjustments adjustments = new Adjustments();
        private TextFrame textFrame;

        internal Shape(Document document, MsoShapeType type, MsoAutoShapeType autoShapeType, float left, float top, float width, float height)
        {
            this.Type = type;
            this.AutoShapeType = autoShapeType;
            this.Left = left;
            this.Top = top;
            this.Width = width;
            this.Height = height;
            Story story = document.NewStory();
            story.Shape = this;
            this.textFrame = new TextFrame(document, story);
        }

        public MsoShapeType Type { get; private set; }
        public MsoAutoShapeType AutoShapeType { get; private set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public int LockAnchor { get; set; }
        public WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }

        public FillFormat Fill
        {
            get { return this.fill; }
        }

        public LineFormat Line
        {
            get { return this.line; }
        }

        public Adjustments Adjustments
        {
            get { return this.adjustments; }
        }

        public TextFrame TextFrame
        {
            get { return this.textFrame; }
        }
    }

    public class TextFrame
    {
        private Document document;
        private Story story;

        internal TextFrame(Document document, Story story)
        {
            this.document = document;
            this.story = story;
        }

        /// <summary>
        /// 每次取得一个新的区域，改变它的 Start、End 不影响文本框
        /// </summary>
        public Range TextRange
        {
            get { return new Range(this.document, this.story.Start, this.story.End); }
        }

        public float MarginTop { get; set; } = 3.6f;
        public float MarginBottom { get; set; } = 3.6f;
        public float MarginLeft { get; set; } = 7.2f;
        public float MarginRight { get; set; } = 7.2f;
    }

    public class FillFormat
    {
        private ColorFormat foreColor = new ColorFormat { RGB = 16777215 };

        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        public float Transparency { get; set; }

        public ColorFormat ForeColor
        {
            get { return this.foreColor; }
        }
    }

    public class LineFormat
    {
        private ColorFormat backColor = new ColorFormat();

        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;
        public float Weight { get; set; } = 0.75f;
        public MsoLineStyle Style { get; set; } = MsoLineStyle.msoLineSingle;
        public float Transparency { get; set; }

        public ColorFormat BackColor
        {
            get { return this.backColor; }
        }
    }

    public class ColorFormat
    {
        public int RGB { get; set; }
    }

    /// <summary>
    /// 形状的调整值，从 1 开始编号
    /// </summary>
    public class Adjustments
    {
        private Dictionary<int, float> values = new Dictionary<int, float>();

        public float this[int Index]
        {
            // An index never set reads 0 in this stub, while in Word each adjustment starts at the
            // shape's own default.
            get { return this.values.ContainsKey(Index) ? this.values[Index] : 0f; }
            set { this.values[Index] = value; }
        }
    }
}
