/*
 * A Windows Forms dialog that draws one subjective-question answer area into the current Word
 * document. Each area is stacked under the height already used in the current text column, and
 * drawing moves to the next column when the area does not fit. The layout state is kept in
 * CommenModel: SetBigQArea reads the column index and the used height, and MainF, InsertZuoWen and
 * NextColumn advance them, while ZGTNumber carries the next question number from one opening of
 * the dialog to the next. The type radio buttons turn the number, underline and row fields on or
 * off, and some of them first open the ZWT, XZT or Choice dialog. On Create, MainF sizes and
 * frames the area, then fills it with a composition grid, number boxes, a choice grid or
 * underlined rows; btnCreate_Click catches any exception, shows a message and writes it to the
 * log.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Tools.Word;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;
namespace MyWord
{
    /// <summary>
    /// 主观题类
    /// </summary>
    public partial class AddZGT : Form
    {
        //word表格类
        private Word.Table WordTable;
        //单元格类
        private Word.Cell aCell;
        //range类
        private Word.Range MyRange;
        private Word.Range CusorRange;
        //范围类
        private Word.Range TempRange;
        //文本框类
        private Word.Shape WordTextBox;
        //word.shape
        private Word.Shape SelectSubQueAreaObj;
        //该题目的临时答题区域信息
        private RecordArea tempArea;
        //放置整个大题的临时答题区域信息
        private RecordArea BigQArea;
        //大题大题个数
        private int BigQueCount;
        //行数
        private int RowNum;
        private int End_;
        //题目序号
        private int SubQueNo;
        /// <summary>
        /// Grid rows of the composition drawn so far, summed over all blocks. InsertZuoWen uses it
        /// to cap each block and to continue the cell numbering in the next column.
        /// </summary>
        private int RowCount;
        //题目文本框的底部距离大题区域起始点的距离，为定义大题答题区域作准备
        private float BigQueObjBottom;
        /// <summary>
        /// Top of the next row that InsertXuanZuo places, in points from the page top. It starts
        /// just below the title and then moves below the tip box.
        /// </summary>
        private float tempCursorTop;
        private float tempBottom;
        /// <summary>
        /// Height in points of one underlined row. Only the 必答题 branch of MainF sets it, and the
        /// underline loop reads it.
        /// </summary>
        private float RowHeight;
        /// <summary>
        /// Height in points of the area MainF draws. After drawing it is added to
        /// CommenModel.HeadHeightAndChoiceHeight, so the next area starts below this one.
        /// </summary>
        private float InsertBigQueHeight;
        /// <summary>
        /// Height of one composition block in points: the title space, its grid rows and the
        /// trailing spacing row.
        /// </summary>
        private float ZuoWenHeight;
        /// <summary>
        /// Height in points of one composition grid row together with the spacing row that goes
        /// with it.
        /// </summary>
        private float HeightRowZuoWen;
        private bool HasSubQueInDown;
        private bool HasSubQueInUp;
        /// <summary>
        /// Copy of the underline check box. MainF reads it only after the area and its contents are
        /// drawn.
        /// </summary>
        private bool UnderLine;
        //大题标题
        private string DaTiTitle;
        private string TempStr;
        /// <summary>
        /// 创建一个数组，用来放置插入的大小题题号
        /// </summary>
        private string[] slTiHao;
        /// <summary>
        /// Choice grid cell size in centimetres. ChoiceAreaHeight and both choice layouts read
        /// these same fields, so the reserved height and the drawn grid stay equal if the values
        /// change.
        /// </summary>
        private float ChoiceQueGeZiWidth = 0.5f;
        private float ChoiceQueGeZiHeight = 0.4f;
        /// <summary>
        /// Row count in the choice layouts. It first holds the number of blocks and is then
        /// overwritten with the number of table rows those blocks need.
        /// </summary>
        private int RowsNum;
        /// <summary>
        /// 设置窗体构造函数
        /// </summary>
        public AddZGT()
        {
            // The controls must exist before txtNumber is written to.
            InitializeComponent();

            // Replaces the designer default with the stored next number. MainF advances that
            // number after each numbered area, so a new dialog continues where the last one
            // stopped.
            txtNumber.Text = CommenModel.ZGTNumber.ToString();
        }
        /// <summary>
        /// 常用类的实例
        /// </summary>
        CommenClass commen = new CommenClass();
        /// <summary>
        /// Missing.Value is the value COM interop accepts for an optional argument that is left
        /// out.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without drawing anything; the layout state in CommenModel is left as it was.
            this.Close();
        }
        /// <summary>
        /// 生成按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The try covers all of MainF. A FormatException from int.Parse or float.Parse, or a
            // Word COM error, stops the work partway, and any shapes already drawn stay in the
            // document.
            try
            {
                MainF();
            }
            catch (Exception ex)
            {
                // The user sees only this fixed text; the full exception text goes to the log.
                string str = "操作异常：";
                //输出提示信息
                MessageBox.Show(str, "提示");
                commen.WritLog(ex.ToString());
            }
        }
        /// <summary>
        /// 生成主观题：按选中的类型（都没选时为必答题），在当前栏已用的高度之下画一块与栏同宽的答题区，
        /// 本栏余下的高度放不下时从下一栏顶部开始；画好后记下下一块的位置和题号，关闭对话框
        /// </summary>
        private void MainF()
        {
            // Column height in points, which is the page height minus the top and bottom margins.
            // Example: 29.7 − 2.5 − 2.5 = 24.7 cm, about 700.2 points.
            float columnHeight = CommenModel.Wa.CentimetersToPoints(CommenModel.PageHeight - CommenModel.TopMargin - CommenModel.BottomMargin);
            this.DaTiTitle = this.txtTitle.Text.Trim();
            this.UnderLine = this.cbXHX.Checked;
            //题号和标题占去答题区顶部的高度
            this.BigQueObjBottom = CommenModel.Wa.CentimetersToPoints(0.1f) + 20;
            // The enabled state of txtNumber acts as the flag for numbered types. The 必答题, 选做题 and
            // 选择题 handlers enable it, and the 作文题 and 禁止作答区 handlers disable it. With no radio
            // button chosen it keeps its default enabled state.
            if (this.txtNumber.Enabled)
            {
                // A non-integer throws here, before anything is drawn. Example: number 41 and
                // title 必答题 give the title "41．必答题".
                this.SubQueNo = int.Parse(this.txtNumber.Text.Trim());
                this.DaTiTitle = this.SubQueNo + "．" + this.DaTiTitle;
            }
            // Composition takes a path of its own because it can span several columns. Since it is
            // unnumbered, ZGTNumber is left unchanged.
            if (this.rdbZWT.Checked)
            {
                this.InsertZuoWen(columnHeight);
            }
            else
            {
                // The XZT extra height is the tip box's 20 points plus a 0.1 cm gap and the 0.6 cm
                // number boxes drawn by InsertXuanZuo.
                if (this.rdbJZZDT.Checked || this.rdbXZT.Checked)
                {
                    //禁止作答区和选做题至少要放下区内画的内容：标题一行，选做题还有提示和一行题号方框
                    this.InsertBigQueHeight = this.rdbXZT.Checked ? this.BigQueObjBottom + 20 + CommenModel.Wa.CentimetersToPoints(0.7f) : this.BigQueObjBottom;
                }
                else if (this.rdbChoice.Checked)
                {
                    //选择题：标题之下是选择题的格子，高度按选择题方法的算法先算出
                    this.InsertBigQueHeight = this.BigQueObjBottom + this.ChoiceAreaHeight(CommenModel.ChoiceQueIds.Length);
                }
                else
                {
                    //必答题：共几行，每行高度（厘米）
                    this.RowNum = int.Parse(this.txtRows.Text.Trim());
                    // The row height is also stored in a field because the underline loop sets
                    // each table row to it.
                    this.RowHeight = CommenModel.Wa.CentimetersToPoints(float.Parse(this.txtHeight.Text.Trim()));
                    // Example: 10 rows of 1 cm give 10 × 28.35 ≈ 283.5 points. No title space is
                    // added on this path.
                    this.InsertBigQueHeight = this.RowNum * this.RowHeight;
                }
                // HeadHeightAndChoiceHeight is the height already used in the current column, in
                // points. Example: with 600 used, 600 + 283.5 > 700.2, so the area goes to the
                // next column. At most one move is made, and the area is then placed at the new
                // column's top whatever its height.
                if (CommenModel.HeadHeightAndChoiceHeight + this.InsertBigQueHeight > columnHeight)
                {
                    //本栏放不下，从下一栏顶部开始
                    this.NextColumn();
                }
                // These two types are resized only after the possible column move, so they fill
                // whatever the column they end up in has left.
                if (this.rdbJZZDT.Checked || this.rdbXZT.Checked)
                {
                    //禁止作答区和选做题占去本栏余下的高度
                    this.InsertBigQueHeight = columnHeight - CommenModel.HeadHeightAndChoiceHeight;
                }
                // Must come after NextColumn, because SetBigQArea reads the column index and the
                // used height.
                this.SetBigQArea(this.InsertBigQueHeight);
                // 禁止作答区 gets only a filled text box and no frame shape, so SelectSubQueAreaObj is
                // not set on this path.
                if (this.rdbJZZDT.Checked)
                {
                    //灰底的文本框，显示标题
                    this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.DaTiTitle, Office.MsoTextOrientation.msoTextOrientationHorizontal, this.BigQArea.Left, this.BigQArea.Top, this.BigQArea.Right - this.BigQArea.Left, this.InsertBigQueHeight);
                    // Page-relative positioning makes Top count from the page top, the same
                    // reference that BigQArea.Top uses when it adds TopMargin.
                    this.WordTextBox.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                    // Silver is converted to the OLE colour value that Word shapes take.
                    this.commen.SetTextBoxBackColor(this.WordTextBox, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver), 0);
                }
                else
                {
                    // The frame set here as SelectSubQueAreaObj is the shape whose text range the
                    // underline table goes into.
                    this.InsertAreaFrame(true);
                }
                if (this.rdbXZT.Checked)
                {
                    // The tip and the number boxes are placed inside the frame just drawn,
                    // starting below its title.
                    this.InsertXuanZuo();
                }
                if (this.rdbChoice.Checked)
                {
                    // The string comparison must give the same answer as the one in
                    // ChoiceAreaHeight, or the grid height would not match the height reserved for
                    // it.
                    if (CommenModel.CbbPLFS == "竖排")
                    {
                        // Starts at index 0 of ChoiceQueIds, placed just under the title space, so
                        // the grid's bottom lines up with the bottom of the area.
                        this.InsertChoiceQuestionsByPamaWithShuPai(CommenModel.ChoiceQueIds.Length, 0, this.BigQArea.Top + this.BigQueObjBottom, this.BigQArea.Left);
                    }
                    else
                    {
                        this.InsertChoiceQuestionsByPamaWithHengPai(CommenModel.ChoiceQueIds.Length, 0, this.BigQArea.Top + this.BigQueObjBottom, this.BigQArea.Left);
                    }
                }
                // Every handler except 必答题 unchecks and disables cbXHX. So this branch runs only
                // on the 必答题 path or with no type chosen, where RowNum and RowHeight have been
                // set.
                if (this.UnderLine)
                {
                    //答题区分行：每行一个单元格，只画行底的下划线
                    this.WordTable = this.commen.InsertTable(CommenModel.Wd, this.SelectSubQueAreaObj.TextFrame.TextRange, this.RowNum, 1);
                    // Removing the outer and inner horizontal lines leaves only the bottom borders
                    // that the loop adds, one per row.
                    this.WordTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleNone;
                    this.WordTable.Borders[Word.WdBorderType.wdBorderHorizontal].LineStyle = Word.WdLineStyle.wdLineStyleNone;
                    // The frame's left and right text margins are taken off, so the single column
                    // fits inside the frame.
                    this.commen.SetTableTheColWidth(this.WordTable, 1, this.BigQArea.Right - this.BigQArea.Left - this.SelectSubQueAreaObj.TextFrame.MarginLeft - this.SelectSubQueAreaObj.TextFrame.MarginRight);
                    // Word table rows are numbered from 1, which is why the loop runs from 1 to
                    // RowNum.
                    for (int i = 1; i <= this.RowNum; i++)
                    {
                        this.commen.SetTableTheRowHeight(this.WordTable, i, this.RowHeight);
                        // Each row keeps only a single bottom line, which gives one line to write
                        // on per row.
                        this.commen.SetCellInTableBorder(this.WordTable, i, 1, Word.WdBorderType.wdBorderBottom, Word.WdLineStyle.wdLineStyleSingle);
                    }
                }
                // For 禁止作答区 and 选做题 this fills the column exactly, so any later area fails the fit
                // test and starts in the next column.
                CommenModel.HeadHeightAndChoiceHeight += this.InsertBigQueHeight;
            }
            // Only numbered types advance the counter. Example: choice ids ending at 40 give 41,
            // and number 41 on any other numbered type gives 42. ChoiceQueIds must not be empty
            // here.
            if (this.txtNumber.Enabled)
            {
                //选择题之后的题号接在它的最后一题之后
                CommenModel.ZGTNumber = this.rdbChoice.Checked ? CommenModel.ChoiceQueIds[CommenModel.ChoiceQueIds.Length - 1] + 1 : this.SubQueNo + 1;
            }
            // Runs only after every drawing step has succeeded; an exception skips it and leaves
            // the dialog open.
            this.Close();
        }

        /// <summary>
        /// 作文题：格子行数为字数除以每行字数（向上取整）；本栏放不下的行接到下一栏顶部，字数接着往下数
        /// </summary>
        private void InsertZuoWen(float columnHeight)
        {
            // Integer ceiling division. Example: 800 characters at 20 per row give 40 rows, and
            // 810 give 41. A ZiShuInRow of 0 throws DivideByZeroException.
            this.RowNum = (CommenModel.WordNum + CommenModel.ZiShuInRow - 1) / CommenModel.ZiShuInRow;
            // The grid cells are GridWidth high, and each one is followed by a spacing row.
            this.HeightRowZuoWen = CommenModel.Wa.CentimetersToPoints(CommenModel.GridWidth + CommenModel.SpacingRow);
            // The table has one more spacing row than it has grid rows, and this is that extra
            // row's height.
            float spacing = CommenModel.Wa.CentimetersToPoints(CommenModel.SpacingRow);
            this.RowCount = 0;
            // Each pass fills what is left of one column, then moves on while rows remain.
            while (this.RowCount < this.RowNum)
            {
                // Example: with 400 points free, a 22.8-point title, 5.7-point spacing and
                // 28.35-point rows, (400 − 22.8 − 5.7) / 28.35 = 13.1, so 13 rows fit.
                int rows = (int)((columnHeight - CommenModel.HeadHeightAndChoiceHeight - this.BigQueObjBottom - spacing) / this.HeightRowZuoWen);
                //空栏至少放一行
                if (rows <= 0 && CommenModel.HeadHeightAndChoiceHeight == 0)
                {
                    // Without this, an empty column too short for one row would loop forever,
                    // because NextColumn resets the used height to 0 and the same test would fail
                    // again.
                    rows = 1;
                }
                // The last block takes only the rows still needed.
                rows = Math.Min(rows, this.RowNum - this.RowCount);
                // When a partly used column has no room, nothing is drawn in it and the loop moves
                // to the next column.
                if (rows > 0)
                {
                    // Matches the table InsertZuoWenGeZi builds: rows grid rows, each with its
                    // spacing row, plus one spacing row at the bottom.
                    this.ZuoWenHeight = this.BigQueObjBottom + rows * this.HeightRowZuoWen + spacing;
                    this.SetBigQArea(this.ZuoWenHeight);
                    // Only the first block shows the title; the other blocks are plain frames.
                    this.InsertAreaFrame(this.RowCount == 0);
                    // InsertAreaFrame set the top margin to 0. This pushes the table below the
                    // title, and it adds nothing on later blocks, where BigQueObjBottom is 0.
                    this.SelectSubQueAreaObj.TextFrame.MarginTop = this.BigQueObjBottom;
                    this.MyRange = this.SelectSubQueAreaObj.TextFrame.TextRange;
                    // BeginWordCount continues the numbering across columns. Example: after 13
                    // rows of 20, the next block starts at 260, so its first cell is number 261.
                    // GridWidth is passed as the cell height, which makes the cells square.
                    this.InsertZuoWenGeZi(CommenModel.Wa, CommenModel.Wd, this.MyRange, rows, CommenModel.ZiShuInRow, CommenModel.GridWidth, CommenModel.SpacingRow, this.RowCount * CommenModel.ZiShuInRow, CommenModel.ZiShuTip);
                    // Column widths are set after the table exists; WordTable is the table
                    // InsertZuoWenGeZi just inserted.
                    this.commen.SetTableColWidth(this.WordTable, CommenModel.Wa.CentimetersToPoints(CommenModel.GridWidth));
                    CommenModel.HeadHeightAndChoiceHeight += this.ZuoWenHeight;
                    // Adding the rows after drawing keeps BeginWordCount correct for the block
                    // just drawn.
                    this.RowCount += rows;
                    //只有第一块有题目标题，接续的格子从边框顶部开始
                    this.BigQueObjBottom = 0;
                }
                // The column only changes when rows remain, so after the last block the next area
                // continues in the same column.
                if (this.RowCount < this.RowNum)
                {
                    this.NextColumn();
                }
            }
        }

        /// <summary>
        /// 选做题：标题下是给考生的提示，再下一行是每个可选题号的方框，供考生标记所选的题；其下是答题的地方
        /// </summary>
        private void InsertXuanZuo()
        {
            // Content is inset 0.2 cm from the frame's left edge, the same inset the title box
            // uses.
            float left = this.BigQArea.Left + CommenModel.Wa.CentimetersToPoints(0.2f);
            // Starts just below the title: 0.1 cm plus the 20-point title box.
            this.tempCursorTop = this.BigQArea.Top + this.BigQueObjBottom;
            // The tip box is 20 points high; MainF reserved the same 20 points when it sized this
            // area.
            this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, CommenModel.XztTip, Office.MsoTextOrientation.msoTextOrientationHorizontal, left, this.tempCursorTop, this.BigQArea.Right - this.BigQArea.Left - CommenModel.Wa.CentimetersToPoints(0.4f), 20);
            // Hides the box outline so the tip reads as plain text inside the frame.
            this.WordTextBox.Line.Visible = Office.MsoTriState.msoFalse;
            this.WordTextBox.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
            this.commen.SetFont(this.WordTextBox.TextFrame.TextRange, "宋体", 9, 0);
            // Moves down past the tip and a 0.1 cm gap, giving the 20 + 0.1 cm part of the height
            // reserved in MainF.
            this.tempCursorTop += 20 + CommenModel.Wa.CentimetersToPoints(0.1f);
            // Accepts spaces, ASCII or full-width commas and 、 as separators, and drops empty
            // pieces. Example: "21, 22、23" gives three boxes labelled 21, 22 and 23.
            this.slTiHao = CommenModel.XztTiHao.Split(new[] { ' ', ',', '，', '、' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < this.slTiHao.Length; i++)
            {
                // Boxes are 1 cm wide and 0.6 cm high, with their left edges 1.5 cm apart, so each
                // pair of boxes has a 0.5 cm gap.
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.slTiHao[i], Office.MsoTextOrientation.msoTextOrientationHorizontal, left + CommenModel.Wa.CentimetersToPoints(1.5f) * i, this.tempCursorTop, CommenModel.Wa.CentimetersToPoints(1), CommenModel.Wa.CentimetersToPoints(0.6f));
                this.WordTextBox.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                // Centres the number in its box.
                this.commen.SetParagraphAlignment(this.WordTextBox.TextFrame.TextRange, Word.WdParagraphAlignment.wdAlignParagraphCenter);
            }
        }

        /// <summary>
        /// 选择题格子外框的高度（磅）：表格行数与外框的留白同 InsertChoiceQuestionsByPamaWithHengPai（横排）
        /// 和 InsertChoiceQuestionsByPamaWithShuPai（竖排）
        /// </summary>
        private float ChoiceAreaHeight(int TiShu)
        {
            // Cells per table row, from the column width minus 0.2 cm in 0.5 cm cells. Example:
            // ColWidth 18 gives 17.8 / 0.5 = 35.6, truncated to 35.
            int GeZiShu = (int)((CommenModel.ColWidth - 0.2) / ChoiceQueGeZiWidth);
            int rows;
            float padding;
            // Must use the same test as MainF uses to pick the layout method.
            if (CommenModel.CbbPLFS == "竖排")
            {
                // Groups across the column times questions per group. Example: 35 columns with
                // MeiZuTiShu 5 give (32 / 6) × 5 = 25 questions per block.
                int perBlock = (GeZiShu - 3) / (CommenModel.MeiZuTiShu + 1) * CommenModel.MeiZuTiShu;
                // Blocks rounded up, times the rows each block needs, plus one leading row.
                // Example: 30 questions at 25 per block with MaxDaAnShu 4 give 2 × 6 + 1 = 13
                // rows. A perBlock of 0 throws DivideByZeroException.
                rows = (TiShu + perBlock - 1) / perBlock * (CommenModel.MaxDaAnShu + 2) + 1;
                // The same 20 points that InsertChoiceQuestionsByPamaWithShuPai adds to its shape
                // height.
                padding = 20;
            }
            else
            {
                // In the horizontal layout a group is MaxDaAnShu + 2 columns wide. Example: 35
                // columns with MaxDaAnShu 4 give 5 groups, and with MeiZuTiShu 5 that is 25
                // questions per block.
                int perBlock = (GeZiShu - 3) / (CommenModel.MaxDaAnShu + 2) * CommenModel.MeiZuTiShu;
                // Each block is MeiZuTiShu question rows plus one gap row. Example: 2 blocks with
                // MeiZuTiShu 5 give 2 × 6 + 1 = 13 rows.
                rows = (TiShu + perBlock - 1) / perBlock * (CommenModel.MeiZuTiShu + 1) + 1;
                // The same 10 points that InsertChoiceQuestionsByPamaWithHengPai adds to its shape
                // height.
                padding = 10;
            }
            // Example: 13 rows × 0.4 cm = 5.2 cm, about 147.4 points, plus the padding.
            return CommenModel.Wa.CentimetersToPoints(rows * ChoiceQueGeZiHeight) + padding;
        }

        /// <summary>
        /// 转到下一栏顶部
        /// </summary>
        private void NextColumn()
        {
            // SetBigQArea multiplies this index by the column width plus the column spacing to
            // find the area's left edge.
            CommenModel.TextColumnsIndex++;
            // With the used height at 0, the next area starts at the top margin of the new column.
            CommenModel.HeadHeightAndChoiceHeight = 0;
        }

        /// <summary>
        /// 当前栏已用的高度之下、与栏同宽、高 height 磅的答题区
        /// </summary>
        private void SetBigQArea(float height)
        {
            // A fresh object each time, so the fields of an earlier area are never reused.
            this.BigQArea = new RecordArea();
            // Example: LeftMargin 2, ColWidth 18, ColumnSpace 1 and column index 1 give 2 + 19 =
            // 21 cm, about 595.3 points.
            this.BigQArea.Left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
            // The top margin plus the height already used in this column; all the shapes are
            // positioned relative to the page.
            this.BigQArea.Top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + CommenModel.HeadHeightAndChoiceHeight;
            // The area always spans the full width of the column.
            this.BigQArea.Right = this.BigQArea.Left + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
            // The area's height is exactly the height the caller reserved.
            this.BigQArea.Bottom = this.BigQArea.Top + height;
        }

        /// <summary>
        /// 画答题区 BigQArea 的边框，内容从边框顶部开始；withTitle 时左上角是题号和标题
        /// </summary>
        private void InsertAreaFrame(bool withTitle)
        {
            // The title box width and the frame both use the full column width.
            float width = this.BigQArea.Right - this.BigQArea.Left;
            // White-filled rectangle covering the area. It is kept as SelectSubQueAreaObj so that
            // callers can place tables in its text frame.
            this.SelectSubQueAreaObj = this.commen.InsertShape(CommenModel.Wd, (int)Office.MsoAutoShapeType.msoShapeRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), this.BigQArea.Left, this.BigQArea.Top, width, this.BigQArea.Bottom - this.BigQArea.Top);
            // Zero top and bottom margins put any inserted table at the frame's top edge. Callers
            // that need room for the title set MarginTop afterwards, as InsertZuoWen does.
            this.SelectSubQueAreaObj.TextFrame.MarginTop = 0;
            this.SelectSubQueAreaObj.TextFrame.MarginBottom = 0;
            if (withTitle)
            {
                // Inset 0.2 cm on both sides and 0.1 cm from the top, 20 points high. These
                // offsets make up BigQueObjBottom.
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.DaTiTitle, Office.MsoTextOrientation.msoTextOrientationHorizontal, this.BigQArea.Left + CommenModel.Wa.CentimetersToPoints(0.2f), this.BigQArea.Top + CommenModel.Wa.CentimetersToPoints(0.1f), width - CommenModel.Wa.CentimetersToPoints(0.4f), 20);
                // Hides the box outline so only the title text shows on the frame.
                this.WordTextBox.Line.Visible = Office.MsoTriState.msoFalse;
                this.WordTextBox.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                this.commen.SetFont(this.WordTextBox.TextFrame.TextRange, "宋体", 10, 1);
            }
        }
        /// <summary>
        /// 插入空格
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string Space(string str)
        {
            // Returns four spaces for each character of str; only the length of str matters.
            // Example: "abc" gives 12 spaces, an empty string gives an empty result, and null
            // throws when Length is read.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                sb.Append("    ");
            }
            return sb.ToString();
        }
        /// <summary>
        /// 插入作文格子
        /// </summary>
        /// <param name="wa">当前操作的word应用程序</param>
        /// <param name="wd">当前操作的word文档</param>
        /// <param name="range">当前操作的word对象</param>
        /// <param name="NumRows">插入的行数</param>
        /// <param name="NumColumns">插入的列数</param>
        /// <param name="GridHeight">格子高度</param>
        /// <param name="GridSpacing">格子间距</param>
        /// <param name="BeginWordCount">开始插入格子的字数</param>
        /// <param name="ZiShuTip">几字一行的参数</param>
        private void InsertZuoWenGeZi(Word.Application wa, Word.Document wd, Word.Range range, int NumRows, int NumColumns, float GridHeight, float GridSpacing, int BeginWordCount, int ZiShuTip)
        {
            // wordCount counts cells across the whole grid, starting after BeginWordCount, and it is
            // raised before use, so the first cell is number BeginWordCount + 1. Example:
            // BeginWordCount 80, 3 rows of 20 columns and ZiShuTip 100 put the label 100 under row
            // 1, column 20, and the label 140 under the last cell.
            int wordCount = BeginWordCount;
            // 2 × NumRows + 1 rows: spacing rows at the odd positions and grid rows at the even
            // ones. Example: 3 grid rows make 7 table rows. The table goes into MyRange, which
            // InsertZuoWen sets to the same range it passes in as range.
            WordTable = commen.InsertTable(CommenModel.Wd, MyRange, NumRows * 2 + 1, NumColumns);
            // All inner vertical lines are removed first; the loop puts them back on the grid rows
            // only, so the spacing rows stay open between the outer borders.
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
            // With exact heights, the labels in the spacing rows cannot make those rows grow
            // taller.
            WordTable.Rows.HeightRule = Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly;   //行高度规则
            //定义表格内文字的位置，垂直位于顶部
            WordTable.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
            // Zero spacing keeps the cells touching, so the grid shows no gaps between cells.
            WordTable.Spacing = 0;
            // Every row starts at the spacing height; the loop then raises only the even, grid
            // rows.
            WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(GridSpacing), Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly);
            for (int i = 1; i <= NumRows; i++)
            {
                // Grid row i sits at table row 2i, just after the spacing row 2i − 1.
                WordTable.Rows[2 * i].Height = CommenModel.Wa.CentimetersToPoints(GridHeight);
                WordTable.Rows[2 * i].Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;

                for (int j = 1; j <= NumColumns; j++)
                {
                    wordCount++;
                    //四位数以上的数字使用较小的字号
                    int fontSize = 7;
                    // Example: cell 1000 and any later cell use size 5.
                    if (wordCount > 999)
                    {
                        fontSize = 5;
                    }
                    // A ZiShuTip of 0 throws DivideByZeroException. Example: a ZiShuTip of 100
                    // labels cells 100, 200 and so on.
                    if (wordCount % ZiShuTip == 0)
                    {
                        // The label goes in the spacing row directly below the cell it counts.
                        aCell = WordTable.Cell(2 * i + 1, j);
                        aCell.Range.InsertBefore(wordCount.ToString());
                        commen.SetFont(aCell.Range, "楷书", fontSize, 1);
                        // Exact 8-point spacing keeps the label within the short spacing row.
                        aCell.Range.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceExactly;
                        aCell.Range.ParagraphFormat.LineSpacing = 8;
                    }
                    else if (i == NumRows && j == NumColumns)
                    {
                        aCell = WordTable.Cell(2 * i + 1, j );
                        aCell.Range.InsertBefore(wordCount.ToString());
                        commen.SetFont(aCell.Range, "楷书", fontSize, 1);
                        aCell.Range.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceExactly;
                        aCell.Range.ParagraphFormat.LineSpacing = 8;
                    }
                }
            }
            // The bottom spacing row closes the grid, matching the extra spacing that InsertZuoWen
            // reserved.
            WordTable.Rows[NumRows * 2 + 1].Height = CommenModel.Wa.CentimetersToPoints(GridSpacing);
            // Centres the table across the frame.
            WordTable.Rows.Alignment = Microsoft.Office.Interop.Word.WdRowAlignment.wdAlignRowCenter;
            // Thicker outer lines frame the grid; the inner grid-row lines keep the default width.
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderLeft].LineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth100pt;
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderRight].LineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth100pt;
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].LineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth100pt;
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineWidth = Microsoft.Office.Interop.Word.WdLineWidth.wdLineWidth100pt;

        }
        /// <summary>
        /// 封装的插入选择题答题区
        /// </summary>
        /// <param name="TiShu">总题数</param>
        /// <param name="QiShiTiHao">起始题号</param>
        /// <param name="SubQueTop">选择题区域的顶部位置</param>
        /// <param name="subQueLeft">选择题区域的左侧位置</param>
        private void InsertChoiceQuestionsByPamaWithHengPai(int TiShu, int QiShiTiHao, float SubQueTop, float subQueLeft)
        {
            //每行格子数
            int GeZiShu = (int)((CommenModel.ColWidth-0.2) / ChoiceQueGeZiWidth);
            //每行题数
            int MeiHangTiShu = (GeZiShu - 3) / (CommenModel.MaxDaAnShu + 2);
            //应画几行
            if (TiShu % (MeiHangTiShu * CommenModel.MeiZuTiShu) == 0)
            {
                // Example: 50 questions at 25 per block need exactly 2 blocks. If MeiHangTiShu ×
                // MeiZuTiShu is zero, the modulo above throws.
                RowsNum = TiShu / (MeiHangTiShu * CommenModel.MeiZuTiShu);
            }
            else
            {
                // Example: 30 questions at 25 per block need 2 blocks, the second one partly
                // filled.
                RowsNum = TiShu / (MeiHangTiShu * CommenModel.MeiZuTiShu) + 1;
            }
            //定义前面的标题框占用行数
            int HangKaiTou = 0;
            //定义表格字版的左侧起始位置
            int StartColIndex = (GeZiShu - MeiHangTiShu * (CommenModel.MaxDaAnShu + 2)) / 2 - 1;
            // This is the left start column, which centres the groups in the spare columns.
            // Example: 35 columns and 5 groups of 6 leave 5 spare, so 5 / 2 - 1 = 1, which is
            // raised to 2, as is the 0 that 3 spare columns give.
            if (StartColIndex <= 1)
            {
                StartColIndex = 2;
            }
            // Each block is MeiZuTiShu question rows plus a gap row, and one leading row is added
            // for the whole table. The loop starts at row 2, so row 1 stays empty.
            RowsNum = RowsNum * (CommenModel.MeiZuTiShu+1) + 1;

            // The shape is 40 points narrower than the column and is offset 5 points from its left
            // edge.
            float Width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth) - 40;
            // The same formula as the horizontal branch of ChoiceAreaHeight, so the shape fills
            // the height MainF reserved.
            float Height = CommenModel.Wa.CentimetersToPoints(RowsNum * ChoiceQueGeZiHeight) + 10;
            Word.Shape obj = commen.InsertShape(CommenModel.Wd, (int)Office.MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), subQueLeft + 5, SubQueTop, Width, Height);
            // The first adjustment of a rounded rectangle sets how round its corners are; 0.02
            // makes them only slightly rounded.
            obj.Adjustments[1] = 0.02f;

            obj.LockAnchor = (int)Office.MsoTriState.msoFalse;
            // Page-relative positioning matches SubQueTop, which was computed from the page top.
            obj.RelativeVerticalPosition = Microsoft.Office.Interop.Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
            // A transparency of 1 makes the outline fully transparent, so only the shape's white
            // fill and the text show.
            obj.Line.Transparency = 1;

            MyRange = obj.TextFrame.TextRange;
            // HangKaiTou is 0, so the table has exactly RowsNum rows of GeZiShu cells.
            WordTable = commen.InsertTable(CommenModel.Wd, MyRange, RowsNum + HangKaiTou, GeZiShu);
            WordTable.Rows.HeightRule = Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly;
            WordTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            WordTable.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            WordTable.Range.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceExactly;
            WordTable.Range.ParagraphFormat.LineSpacing = 12;
            // Every row is fixed at 0.4 cm, the height ChoiceAreaHeight assumes.
            WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(ChoiceQueGeZiHeight), Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly);
            // 0.5 cm per column, so the GeZiShu columns fit inside ColWidth − 0.2 cm.
            commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(ChoiceQueGeZiWidth));
            
            //表格对象的页边距
            WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            // With zero cell padding the text can use the full 0.5 × 0.4 cm cell.
            WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);
            //设置全表区域字体格式
            TempRange = WordTable.Range;
            //如果使用的是mathtype字库，则字号较小，需要调整
            if (CommenModel.FontName == "MayStarFont1")
            {
                // The name must match exactly; any other font name gets size 14.
                commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else
            {
                commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }
            
            // iCol starts at the centred start column, and iRow starts at 2 to leave the leading
            // row empty.
            int iCol = StartColIndex;
            int iRow = 2;
            int iTm = 0;
            int m = 1;
            int ChoiceNum = 0;
            int BianMa = 0;
            // iRow + iTm is the question's row and iCol the group's number column. Each question
            // takes one row, with its number in column iCol and its options in the next ChoiceNum columns. Example with
            // MeiZuTiShu 5, MaxDaAnShu 4 and StartColIndex 2: questions 1 to 5 fill rows 2 to 6 at
            // column 2, and question 6 starts again at row 2, column 8.
            for (int i = 0; i < TiShu; i++)
            {
                // i + QiShiTiHao indexes ChoiceQueIds, ChoiceQueBeiXuanShu and ChoiceQueDaAnBianMa
                // together, so each of these arrays needs at least QiShiTiHao + TiShu entries.
                commen.InsertTextToCell(WordTable, CommenModel.ChoiceQueIds[i + QiShiTiHao].ToString(), iRow + iTm, iCol);
                //设置单元格字体
                aCell = WordTable.Cell(iRow + iTm, iCol);
                // The question number uses a smaller font than the rest of the table.
                commen.SetFont(aCell.Range, "宋体", 9, 0);
                aCell.Range.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceExactly;
                aCell.Range.ParagraphFormat.LineSpacing = 11;
                // Only option counts from 2 to 10 get labels; any other value leaves just the
                // question number.
                ChoiceNum = CommenModel.ChoiceQueBeiXuanShu[i + QiShiTiHao];
                // A code of 0 labels the options with letters; any other value labels them with
                // digits.
                BianMa = CommenModel.ChoiceQueDaAnBianMa[i + QiShiTiHao];
                // The options fill the columns to the right of the number. They stay within the
                // group only while ChoiceNum is at most MaxDaAnShu, because a group is MaxDaAnShu
                // + 2 columns wide.
                if (ChoiceNum == 2)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                    }
                    else { 
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                    }
                }
                if (ChoiceNum == 3)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                    }
                }
                else if (ChoiceNum == 4)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                    }
                }
                else if (ChoiceNum == 5)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                    }
                }
                else if (ChoiceNum == 6)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "F", iRow + iTm, iCol + 6);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "6", iRow + iTm, iCol + 6);
                    }
                }
                else if (ChoiceNum == 7)
                {
                    if (BianMa == 0) {
                    commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                    commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                    commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                    commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                    commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                    commen.InsertTextToCell(WordTable, "F", iRow + iTm, iCol + 6);
                    commen.InsertTextToCell(WordTable, "G", iRow + iTm, iCol + 7);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "6", iRow + iTm, iCol + 6);
                        commen.InsertTextToCell(WordTable, "7", iRow + iTm, iCol + 7);
                    }
                }
                else if (ChoiceNum == 8)
                {
                    if (BianMa == 0) {
                    commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                    commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                    commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                    commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                    commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                    commen.InsertTextToCell(WordTable, "F", iRow + iTm, iCol + 6);
                    commen.InsertTextToCell(WordTable, "G", iRow + iTm, iCol + 7);
                    commen.InsertTextToCell(WordTable, "H", iRow + iTm, iCol + 8);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "6", iRow + iTm, iCol + 6);
                        commen.InsertTextToCell(WordTable, "7", iRow + iTm, iCol + 7);
                        commen.InsertTextToCell(WordTable, "8", iRow + iTm, iCol + 8);
                    }
                }
                else if (ChoiceNum == 9)
                {
                    if (BianMa == 0) {
                    commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                    commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                    commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                    commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                    commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                    commen.InsertTextToCell(WordTable, "F", iRow + iTm, iCol + 6);
                    commen.InsertTextToCell(WordTable, "G", iRow + iTm, iCol + 7);
                    commen.InsertTextToCell(WordTable, "H", iRow + iTm, iCol + 8);
                    commen.InsertTextToCell(WordTable, "I", iRow + iTm, iCol + 9);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "6", iRow + iTm, iCol + 6);
                        commen.InsertTextToCell(WordTable, "7", iRow + iTm, iCol + 7);
                        commen.InsertTextToCell(WordTable, "8", iRow + iTm, iCol + 8);
                        commen.InsertTextToCell(WordTable, "9", iRow + iTm, iCol + 9);
                    }
                }
                else if (ChoiceNum == 10)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "B", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "C", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "D", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "E", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "F", iRow + iTm, iCol + 6);
                        commen.InsertTextToCell(WordTable, "G", iRow + iTm, iCol + 7);
                        commen.InsertTextToCell(WordTable, "H", iRow + iTm, iCol + 8);
                        commen.InsertTextToCell(WordTable, "I", iRow + iTm, iCol + 9);
                        commen.InsertTextToCell(WordTable, "J", iRow + iTm, iCol + 10);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + iTm, iCol + 1);
                        commen.InsertTextToCell(WordTable, "2", iRow + iTm, iCol + 2);
                        commen.InsertTextToCell(WordTable, "3", iRow + iTm, iCol + 3);
                        commen.InsertTextToCell(WordTable, "4", iRow + iTm, iCol + 4);
                        commen.InsertTextToCell(WordTable, "5", iRow + iTm, iCol + 5);
                        commen.InsertTextToCell(WordTable, "6", iRow + iTm, iCol + 6);
                        commen.InsertTextToCell(WordTable, "7", iRow + iTm, iCol + 7);
                        commen.InsertTextToCell(WordTable, "8", iRow + iTm, iCol + 8);
                        commen.InsertTextToCell(WordTable, "9", iRow + iTm, iCol + 9);
                        commen.InsertTextToCell(WordTable, "10", iRow + iTm, iCol + 10);
                    }
                }
                // The next question goes on the row below, in the same group.
                iTm++;
                //每行末尾换行
                if (m % CommenModel.MeiZuTiShu == 0)
                {
                    // Jumps to the next group: the number column, MaxDaAnShu option columns and
                    // one gap. Example: with MaxDaAnShu 4, column 2 becomes 8.
                    iCol = iCol +CommenModel.MaxDaAnShu + 2;
                    iTm = 0;
                }

                //每列运算结束后换行
                if (m % (MeiHangTiShu * CommenModel.MeiZuTiShu) == 0)
                {
                    // After a full block, goes down MeiZuTiShu + 1 rows. Example: with MeiZuTiShu
                    // 5, row 2 becomes 8. This runs after the group step, so its reset of iCol
                    // wins.
                    iRow = iRow + CommenModel.MeiZuTiShu+1;
                    iCol = StartColIndex;
                    iTm = 0;
                }
                // m counts questions from 1, so the modulo tests fire after the last question of
                // each group and of each block.
                m++;
            }
            //设置表格线不显示
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderHorizontal].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
            // The grid lines are hidden only after all cells are filled; the 0.5 cm columns still
            // keep the layout.
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
            // Without outside lines, the rounded shape's white fill is the only background the
            // grid shows.
            WordTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
        }

        /// <summary>
        /// This is the vertical layout: each question takes one column, with its number in row iRow
        /// and its options in the ChoiceNum rows below. Example: ColWidth 18 gives 35 columns, and
        /// MeiZuTiShu 5 gives MeiHangTiShu (35 - 3) / 6 = 5 groups across. Each group is MeiZuTiShu
        /// questions wide plus one gap column, so a block holds 5 * 5 = 25 questions.
        /// </summary>
        private void InsertChoiceQuestionsByPamaWithShuPai(int TiShu, int QiShiTiHao, float SubQueTop, float subQueLeft)
        {
            //每行格子数
            int GeZiShu = (int)((CommenModel.ColWidth-0.2) / ChoiceQueGeZiWidth);
            //每行题数
            int MeiHangTiShu = (GeZiShu - 3) / (CommenModel.MeiZuTiShu + 1);
            //应画几行
            if (TiShu % (MeiHangTiShu * CommenModel.MeiZuTiShu) == 0)
            {
                // This is the number of blocks, rounded up; TiShu 30 at 25 per block needs 2. If
                // MeiHangTiShu * MeiZuTiShu is zero, the modulo above throws.
                RowsNum = TiShu / (MeiHangTiShu * CommenModel.MeiZuTiShu);
            }
            else
            {
                // A partly filled last block still takes a full block's rows.
                RowsNum = TiShu / (MeiHangTiShu * CommenModel.MeiZuTiShu) + 1;
            }
            // Adds no extra rows to the table.
            int HangKaiTou = 0;
            //定义表格字版的左侧起始位置
            int StartColIndex = (GeZiShu - MeiHangTiShu * (CommenModel.MeiZuTiShu + 1)) / 2 + 1;
            // The start column centres the groups. Example: 35 - 5 * 6 leaves 5 spare, and 5 / 2 +
            // 1 = 3.
            if (StartColIndex == 1)
            {
                // The start column is 1 only when 0 or 1 columns are spare; it is moved to 2.
                StartColIndex = 2;
            }
            // Each block takes MaxDaAnShu + 2 rows (the number row, the option rows and a gap row),
            // plus one leading row for the whole table; MaxDaAnShu 4 and 2 blocks give 13 rows.
            RowsNum = RowsNum * (CommenModel.MaxDaAnShu+2) + 1;
            // The shape is 20 points narrower than the column and is offset 5 points to the right.
            float Width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth) - 20;
            // The same formula as the vertical branch of ChoiceAreaHeight, so the shape fills the
            // height MainF reserved.
            float Height = CommenModel.Wa.CentimetersToPoints(RowsNum * ChoiceQueGeZiHeight) + 20;
            Word.Shape obj = commen.InsertShape(CommenModel.Wd, (int)Office.MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), subQueLeft + 5, SubQueTop, Width, Height);
            obj.Adjustments[1] = 0.02f;

            obj.LockAnchor = (int)Office.MsoTriState.msoFalse;
            obj.RelativeVerticalPosition = Microsoft.Office.Interop.Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
            obj.Line.Transparency = 1;

            MyRange = obj.TextFrame.TextRange;
            // A table of RowsNum rows by GeZiShu columns, placed inside the shape's text frame.
            WordTable = commen.InsertTable(CommenModel.Wd, MyRange, RowsNum + HangKaiTou, GeZiShu);
            WordTable.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            WordTable.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            WordTable.Range.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceExactly;
            // A tighter line spacing than the horizontal layout's 12 points, since each option has
            // its own 0.4 cm row.
            WordTable.Range.ParagraphFormat.LineSpacing = 10;
            WordTable.Rows.HeightRule = Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly;
            // Every row is fixed at 0.4 cm, the height ChoiceAreaHeight assumes.
            WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(ChoiceQueGeZiHeight), Microsoft.Office.Interop.Word.WdRowHeightRule.wdRowHeightExactly);

            // 0.5 cm per column, so the GeZiShu columns fit inside ColWidth − 0.2 cm.
            commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(ChoiceQueGeZiWidth));
            //表格对象的页边距
            WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            // With zero cell padding the text can use the full cell.
            WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);
            TempRange = WordTable.Range;
            // The name must match exactly; any other font name gets size 14.
            if (CommenModel.FontName == "MayStarFont1")
            {
                commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else 
            {
                commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }

            // Row 2 holds the first block's numbers, and row 1 is the leading row counted in
            // RowsNum.
            int iRow = 2;
            int iCol = StartColIndex;
            int iTm = 0;
            int m = 1;
            int ChoiceNum = 0;
            int BianMa = 0;
            for (int i = 0; i < TiShu; i++)
            {

                // The number goes at the top of the question's column, and its options go in the
                // rows below it.
                commen.InsertTextToCell(WordTable, CommenModel.ChoiceQueIds[i + QiShiTiHao].ToString(), iRow, iCol + iTm);
                aCell = WordTable.Cell(iRow, iCol + iTm);
                // The question number uses a smaller font than the table's default.
                commen.SetFont(aCell.Range, "宋体", 9, 0); 
                // Only option counts from 2 to 10 get labels; any other value leaves just the
                // number.
                ChoiceNum = CommenModel.ChoiceQueBeiXuanShu[i + QiShiTiHao];
                BianMa = CommenModel.ChoiceQueDaAnBianMa[i + QiShiTiHao];
                // The options fill the rows below the number. They stay inside the block only
                // while ChoiceNum is at most MaxDaAnShu, because a block is MaxDaAnShu + 2 rows
                // tall.
                if (ChoiceNum == 2)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                    }
                }
                if (ChoiceNum == 3)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 4)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 5)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 6)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "F", iRow + 6, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "6", iRow + 6, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 7)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "F", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "G", iRow + 7, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "6", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "7", iRow + 7, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 8)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "F", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "G", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "H", iRow + 8, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "6", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "7", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "8", iRow + 8, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 9)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "F", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "G", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "H", iRow + 8, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "I", iRow + 9, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "6", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "7", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "8", iRow + 8, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "9", iRow + 9, iCol + iTm);
                    }
                }
                else if (ChoiceNum == 10)
                {
                    if (BianMa == 0)
                    {
                        commen.InsertTextToCell(WordTable, "A", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "B", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "C", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "D", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "E", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "F", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "G", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "H", iRow + 8, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "I", iRow + 9, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "J", iRow + 10, iCol + iTm);
                    }
                    else
                    {
                        commen.InsertTextToCell(WordTable, "1", iRow + 1, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "2", iRow + 2, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "3", iRow + 3, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "4", iRow + 4, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "5", iRow + 5, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "6", iRow + 6, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "7", iRow + 7, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "8", iRow + 8, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "9", iRow + 9, iCol + iTm);
                        commen.InsertTextToCell(WordTable, "10", iRow + 10, iCol + iTm);
                    }
                }
                // The next question goes in the next column of the same group.
                iTm++;
                //每行末尾换行
                if (m % CommenModel.MeiZuTiShu == 0)
                {
                    // After every MeiZuTiShu questions, skip one gap column to start the next
                    // group. Example: a start column of 3 with MeiZuTiShu 5 puts questions 1 to 5
                    // in columns 3 to 7 and question 6 in column 9.
                    iCol = iCol + CommenModel.MeiZuTiShu + 1;
                    iTm = 0;
                }

                //每列运算结束后换行
                if (m % (MeiHangTiShu * CommenModel.MeiZuTiShu) == 0)
                {
                    // After a full block across, move down MaxDaAnShu + 2 rows and go back to the
                    // start column. This runs after the group step, so its reset wins.
                    iRow = iRow + CommenModel.MaxDaAnShu +2;
                    // Goes back to the centred start column for the new block.
                    iCol = StartColIndex;
                    iTm = 0;
                }
                // m counts questions from 1, so the modulo tests fire after each full group and
                // each full block.
                m++;
            }
            //设置表格线不显示
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderHorizontal].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
            // The grid lines are hidden once every cell is filled.
            WordTable.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderVertical].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
            WordTable.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleNone;
        }
        /// <summary>
        /// 当选择题目为必答题时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbBDT_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the one being set;
            // the guard runs this only for the newly chosen button.
            if (rdbBDT.Checked)
            {
                // Switching type replaces any title the user typed with the type's default title.
                txtTitle.Text = "必答题";
                // Enables every field that the 必答题 path of MainF reads: number, underline, row
                // count and row height.
                txtNumber.Enabled = true;
                cbXHX.Enabled = true;
                txtRows.Enabled = true;
                txtHeight.Enabled = true;
            }
        }
        /// <summary>
        /// Handles the 作文题 choice.
        /// </summary>
        private void rdbZWT_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbZWT.Checked)
            {
                txtTitle.Text = "作文题";
                // A disabled number means MainF adds no number to the title and leaves ZGTNumber
                // unchanged.
                txtNumber.Enabled = false;
                cbXHX.Enabled = false;
                // Unchecking as well as disabling stops a stale tick from reaching the underline
                // step in MainF.
                cbXHX.Checked = false;
                txtRows.Enabled = false;
                txtHeight.Enabled = false;
                ZWT win = new ZWT();
                // Opens the ZWT dialog modally, so it is closed before this handler returns.
                win.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the 选做题 choice.
        /// </summary>
        private void rdbXZT_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbXZT.Checked)
            {
                txtTitle.Text = "选做题";
                // 选做题 is numbered, so MainF prefixes the number and advances ZGTNumber.
                txtNumber.Enabled = true;
                cbXHX.Enabled = false;
                cbXHX.Checked = false;
                txtRows.Enabled = false;
                txtHeight.Enabled = false;
                XZT win = new XZT();
                // Opens the XZT dialog modally, so it is closed before this handler returns.
                win.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the 禁止作答区 choice.
        /// </summary>
        private void rdbJZZDT_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbJZZDT.Checked)
            {
                txtTitle.Text = "禁止作答区";
                // This type opens no further dialog and takes no number, so MainF draws only the
                // grey titled box.
                txtNumber.Enabled = false;
                cbXHX.Enabled = false;
                cbXHX.Checked = false;
                txtRows.Enabled = false;
                txtHeight.Enabled = false;
            }
        }
        /// <summary>
        /// Handles the 选择题 choice.
        /// </summary>
        private void rdbChoice_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbChoice.Checked)
            {
                txtTitle.Text = "选择题";
                // Enabling the number makes MainF set ZGTNumber to one past the last choice id.
                txtNumber.Enabled = true;
                cbXHX.Enabled = false;
                cbXHX.Checked = false;
                txtRows.Enabled = false;
                txtHeight.Enabled = false;
                Choice win = new Choice();
                // Opens the Choice dialog modally, so it is closed before this handler returns.
                win.ShowDialog();
            }
        }
    }
}
