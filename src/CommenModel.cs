/*
 * Holds process-wide layout state in static properties. This includes the Word application and
 * document that CommenClass.GetParameters and InsertLocateBox act on, page size, margins and
 * column figures in centimetres, and the offsets used to place the location boxes. It also holds
 * counters, arrays and strings kept while building the layout. Because every member is static,
 * there is one copy per process: one document is laid out at a time, and values carry over to the
 * next document unless reset. Page geometry starts at fixed defaults and is replaced by
 * GetParameters. The fixed arrays have 30 slots per dimension, so an index of 30 or more throws
 * IndexOutOfRangeException.
 */
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord
{
    /// <summary>
    /// SBD 通用Model
    /// </summary>
    public class CommenModel
    {
        /// <summary>
        /// Stored as an int rather than a bool; the setter accepts any value.
        /// </summary>
        private static int isTest = 0;

        public static int IsTest
        {
            get { return isTest; }
            set { isTest = value; }
        }

        #region Wd、Wa

        /// <summary>
        /// Must be assigned before GetParameters or InsertLocateBox runs, since both call its
        /// CentimetersToPoints.
        /// </summary>
        private static Word.Application wa;

        public static Word.Application Wa
        {
            get { return CommenModel.wa; }
            set { CommenModel.wa = value; }
        }

        /// <summary>
        /// The document whose PageSetup GetParameters reads and whose Shapes collection
        /// InsertLocateBox draws into.
        /// </summary>
        private static Word.Document wd;

        public static Word.Document Wd
        {
            get { return CommenModel.wd; }
            set { CommenModel.wd = value; }
        }
        #endregion
        #region 页面信息
        /// <summary>
        /// Page width and height in centimetres. Both stay 0 until GetParameters runs;
        /// InsertLocateBox subtracts 1.5 from them, so calling it earlier puts the right and bottom
        /// boxes at −1.5 cm.
        /// </summary>
        private static float pageWidth = 0;

        public static float PageWidth
        {
            get { return CommenModel.pageWidth; }
            set { CommenModel.pageWidth = value; }
        }


        private static float pageHeight = 0;

        public static float PageHeight
        {
            get { return CommenModel.pageHeight; }
            set { CommenModel.pageHeight = value; }
        }

        /// <summary>
        /// Width of one text column in cm, set by GetParameters. InsertLocateBox multiplies it by
        /// the column number.
        /// </summary>
        private static float colWidth;

        public static float ColWidth
        {
            get { return colWidth; }
            set { colWidth = value; }
        }

        #endregion
        #region 设计定位框，页码，卷形号参数

        /// <summary>
        /// Left position in cm of the narrow box that InsertLocateBox draws after the four corner
        /// boxes.
        /// </summary>
        private static float pageTypeLeftMargin = 3.6f;

        public static float PageTypeLeftMargin
        {
            get { return CommenModel.pageTypeLeftMargin; }
            set { CommenModel.pageTypeLeftMargin = value; }
        }


        /// <summary>
        /// Base and step in cm for the page-number box: its left edge is PageNumberBaseMargin +
        /// PageNumberMargin × (pageNum − 1), so with these defaults page 2 sits at 5.3 cm.
        /// </summary>
        private static float pageNumberBaseMargin = 5f;

        public static float PageNumberBaseMargin
        {
            get { return CommenModel.pageNumberBaseMargin; }
            set { CommenModel.pageNumberBaseMargin = value; }
        }

        private static float pageNumberMargin = 0.3f;

        public static float PageNumberMargin
        {
            get { return CommenModel.pageNumberMargin; }
            set { CommenModel.pageNumberMargin = value; }
        }

        #endregion




        private static int pageIndex = 1;

        public static int PageIndex
        {
            get { return CommenModel.pageIndex; }
            set { CommenModel.pageIndex = value; }
        }

        /// <summary>
        /// Defaults to 3, but GetParameters replaces it with the document's actual column count.
        /// InsertLocateBox adds column boxes only when it is above 1.
        /// </summary>
        private static int textColumns = 3;

        public static int TextColumns
        {
            get { return CommenModel.textColumns; }
            set { CommenModel.textColumns = value; }
        }
        /// <summary>
        /// Gap between columns in cm. GetParameters overwrites it only for pages with more than one
        /// column, so for a single column it keeps its last value.
        /// </summary>
        private static float columnSpace = 0.5f;

        public static float ColumnSpace
        {
            get { return CommenModel.columnSpace; }
            set { CommenModel.columnSpace = value; }
        }


        /// <summary>
        /// Margins in cm, defaulting to 1 at the sides and 2 at top and bottom until GetParameters
        /// reads the real ones. LeftMargin and RightMargin feed the ColWidth formula.
        /// </summary>
        private static float leftMargin = 1;

        public static float LeftMargin
        {
            get { return CommenModel.leftMargin; }
            set { CommenModel.leftMargin = value; }
        }
        private static float rightMargin = 1;

        public static float RightMargin
        {
            get { return CommenModel.rightMargin; }
            set { CommenModel.rightMargin = value; }
        }
        private static float topMargin = 2;

        public static float TopMargin
        {
            get { return CommenModel.topMargin; }
            set { CommenModel.topMargin = value; }
        }
        private static float bottomMargin = 2;

        public static float BottomMargin
        {
            get { return CommenModel.bottomMargin; }
            set { CommenModel.bottomMargin = value; }
        }

        private static string fontName = "BraneViaFont2";

        public static string FontName
        {
            get { return CommenModel.fontName; }
            set { CommenModel.fontName = value; }
        }

        /// <summary>
        /// These copies start with the same defaults as the margins above, but GetParameters does
        /// not write them, so they keep their values when the page setup is re-read.
        /// </summary>
        private static float leftMarginTemp = 1;

        public static float LeftMarginTemp
        {
            get { return CommenModel.leftMarginTemp; }
            set { CommenModel.leftMarginTemp = value; }
        }
        private static float rightMarginTemp = 1;

        public static float RightMarginTemp
        {
            get { return CommenModel.rightMarginTemp; }
            set { CommenModel.rightMarginTemp = value; }
        }
        private static float topMarginTemp = 2;

        public static float TopMarginTemp
        {
            get { return CommenModel.topMarginTemp; }
            set { CommenModel.topMarginTemp = value; }
        }
        private static float bottomMarginTemp = 2;

        public static float BottomMarginTemp
        {
            get { return CommenModel.bottomMarginTemp; }
            set { CommenModel.bottomMarginTemp = value; }
        }

        /// <summary>
        /// Counters start at 0 or 1 and nothing in this class resets them, so they keep their
        /// values across documents in the same process.
        /// </summary>
        private static int choiceQueObjIndex = 0;

        public static int ChoiceQueObjIndex
        {
            get { return CommenModel.choiceQueObjIndex; }
            set { CommenModel.choiceQueObjIndex = value; }
        }


        private static int subQuePegeIndex = 1;

        public static int SubQuePegeIndex
        {
            get { return CommenModel.subQuePegeIndex; }
            set { CommenModel.subQuePegeIndex = value; }
        }

        private static int textColumnsIndex = 0;

        public static int TextColumnsIndex
        {
            get { return CommenModel.textColumnsIndex; }
            set { CommenModel.textColumnsIndex = value; }
        }

        private static int subQueAreaIndex = 0;

        public static int SubQueAreaIndex
        {
            get { return CommenModel.subQueAreaIndex; }
            set { CommenModel.subQueAreaIndex = value; }
        }
        /// <summary>
        /// Thirty slots, each null until a Shape is stored in it.
        /// </summary>
        private static Shape[] subQueAreaObj = new Shape[30];

        public static Shape[] SubQueAreaObj
        {
            get { return CommenModel.subQueAreaObj; }
            set { CommenModel.subQueAreaObj = value; }
        }
        /// <summary>
        /// 主观题单元格高度
        /// </summary>
        private static float headHeightAndChoiceHeight = 0;

        public static float HeadHeightAndChoiceHeight
        {
            get { return CommenModel.headHeightAndChoiceHeight; }
            set { CommenModel.headHeightAndChoiceHeight = value; }
        }


        /// <summary>
        /// 记录客观题区域
        /// </summary>
        private static RecordArea[,] bigQueArea = new RecordArea[30, 30];

        /// <summary>
        /// A 30 × 30 grid of RecordArea references, all null until assigned; reading Left from an
        /// unset slot throws NullReferenceException.
        /// </summary>
        public static RecordArea[,] BigQueArea
        {
            get { return CommenModel.bigQueArea; }
            set { CommenModel.bigQueArea = value; }
        }
        /// <summary>
        /// 记录客观题区域的大题对象
        /// </summary>
        private static Microsoft.Office.Interop.Word.Shape[,] bigQueObj = new Shape[30, 30];

        /// <summary>
        /// Same 30 × 30 dimensions as BigQueArea, holding Word shapes instead of coordinates; every
        /// slot starts null.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Shape[,] BigQueObj
        {
            get { return CommenModel.bigQueObj; }
            set { CommenModel.bigQueObj = value; }
        }


        /// <summary>
        ///  记录主观题区域
        /// </summary>
        private static RecordArea[] subQueArea = new RecordArea[30];

        /// <summary>
        /// One-dimensional counterpart with 30 slots, each null until a RecordArea is stored.
        /// </summary>
        public static RecordArea[] SubQueArea
        {
            get { return CommenModel.subQueArea; }
            set { CommenModel.subQueArea = value; }
        }


        /// <summary>
        /// 28.35 approximates 72 / 2.54 ≈ 28.346 points per centimetre. GetParameters asks Word for
        /// the factor through CentimetersToPoints instead of reading this value.
        /// </summary>
        private static float centimetersToPoint = 28.35f;

        public static float CentimetersToPoint
        {
            get { return CommenModel.centimetersToPoint; }
            set { CommenModel.centimetersToPoint = value; }
        }


        //卷型
        private static string xztType;

        /// <summary>
        /// These string settings are null until assigned, so callers must set them before using
        /// them as text.
        /// </summary>
        public static string XztType
        {
            get { return CommenModel.xztType; }
            set { CommenModel.xztType = value; }
        }
        private static string xztTip;

        public static string XztTip
        {
            get { return CommenModel.xztTip; }
            set { CommenModel.xztTip = value; }
        }
        private static string xztTiHao;

        public static string XztTiHao
        {
            get { return CommenModel.xztTiHao; }
            set { CommenModel.xztTiHao = value; }
        }

        private static int ziShuTip;

        public static int ZiShuTip
        {
            get { return CommenModel.ziShuTip; }
            set { CommenModel.ziShuTip = value; }
        }

        /// <summary>
        /// Defaults to 0.5, the same as SpacingRow.
        /// </summary>
        private static float gridWidth = 0.5f;
        /// <summary>
        /// 格子宽度
        /// </summary>
        public static float GridWidth
        {
            get { return CommenModel.gridWidth; }
            set { CommenModel.gridWidth = value; }
        }

        private static float spacingRow = 0.5f;
        /// <summary>
        /// 行距 单位厘米
        /// </summary>
        public static float SpacingRow
        {
            get { return CommenModel.spacingRow; }
            set { CommenModel.spacingRow = value; }
        }

        /// <summary>
        /// 题号
        /// </summary>
        private static int wordNum = 0;

        public static int WordNum
        {
            get { return CommenModel.wordNum; }
            set { CommenModel.wordNum = value; }
        }
        /// <summary>
        /// 每行字数
        /// </summary>
        private static int ziShuInRow = 20;

        public static int ZiShuInRow
        {
            get { return CommenModel.ziShuInRow; }
            set { CommenModel.ziShuInRow = value; }
        }

        /// <summary>
        /// WidthRow and SubQueAreaWidth start at 0, the default for an unassigned float field.
        /// </summary>
        private static float widthRow;

        public static float WidthRow
        {
            get { return CommenModel.widthRow; }
            set { CommenModel.widthRow = value; }
        }
        /// <summary>
        /// 子题宽度
        /// </summary>
        private static float subQueAreaWidth;

        public static float SubQueAreaWidth
        {
            get { return CommenModel.subQueAreaWidth; }
            set { CommenModel.subQueAreaWidth = value; }
        }
        /// <summary>
        /// 每张卷涉及表格数
        /// </summary>
        private static int zGTNumber = 41;

        public static int ZGTNumber
        {
            get { return CommenModel.zGTNumber; }
            set { CommenModel.zGTNumber = value; }
        }

        private static int titleIStart;

        public static int TitleIStart
        {
            get { return CommenModel.titleIStart; }
            set { CommenModel.titleIStart = value; }
        }

        /// <summary>
        /// These arrays are null until assigned, so reading Length before then throws
        /// NullReferenceException. Nothing here ties their lengths together.
        /// </summary>
        private static int[] choiceQueBeiXuanShu;

        public static int[] ChoiceQueBeiXuanShu
        {
            get { return CommenModel.choiceQueBeiXuanShu; }
            set { CommenModel.choiceQueBeiXuanShu = value; }
        }

        private static int[] choiceQueDaAnBianMa;

        public static int[] ChoiceQueDaAnBianMa
        {
            get { return CommenModel.choiceQueDaAnBianMa; }
            set { CommenModel.choiceQueDaAnBianMa = value; }
        }

        private static int[] choiceQueIds;

        public static int[] ChoiceQueIds
        {
            get { return CommenModel.choiceQueIds; }
            set { CommenModel.choiceQueIds = value; }
        }

        private static int maxDaAnShu;

        public static int MaxDaAnShu
        {
            get { return CommenModel.maxDaAnShu; }
            set { CommenModel.maxDaAnShu = value; }
        }

        private static int meiZuTiShu;

        public static int MeiZuTiShu
        {
            get { return CommenModel.meiZuTiShu; }
            set { CommenModel.meiZuTiShu = value; }
        }




        //排列方式
        private static string cbbPLFS;

        /// <summary>
        /// Held as a free string; no set of allowed values is enforced here.
        /// </summary>
        public static string CbbPLFS
        {
            get { return CommenModel.cbbPLFS; }
            set { CommenModel.cbbPLFS = value; }
        }

        /// <summary>
        /// Defaults to 2; the setter accepts any int, including 0 or negative values.
        /// </summary>
        private static int paperPageCount = 2;

        /// <summary>
        /// 纸质试卷分栏算法中，一张A3纸的可视区域可以用几列来排列
        /// </summary>
        public static int PaperPageCount
        {
            get { return CommenModel.paperPageCount; }
            set { CommenModel.paperPageCount = value; }
        }

    }

}
