/*
 * A Windows Forms dialog that turns up to ten groups of question settings into answer-grid tables
 * drawn inside rounded-rectangle shapes of the Word document held in CommenModel. MainF flattens
 * the groups into parallel per-question arrays, then walks them block by block. For each block,
 * ReturnZuNumbers or ReturnZuNumbersOfShuPai measures the rows needed and records line or band
 * ends in zuEndTi and zuEndColumn, and MainF trims the block to what fits below
 * CommenModel.HeadHeightAndChoiceHeight in column CommenModel.TextColumnsIndex. An insert method
 * then draws the block, reports its height through InsertShapeHeight and bookmarks its end. The
 * end-box handlers make each group's range start just after the previous one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace MyWord
{
    public partial class AddChoice : Form
    {
        /// <summary>
        /// Every shape, text box, table, cell text, font, alignment and log call below goes through
        /// this one helper instance.
        /// </summary>
        private CommenClass commen = new CommenClass();
        private object oMissing = System.Reflection.Missing.Value;

        #region //定义的变量
        /// <summary>
        /// iStart and iEnd both receive the end position of the first cell in the table's last row.
        /// The insert methods collapse MyRange to that point before bookmarking it.
        /// </summary>
        private int iStart;
        private int iEnd;
        /// <summary>
        /// Row count of the table being built. The horizontal methods set it to lines × (MeiZuTiShu
        /// + 1) + 1, and the vertical one to the value returned by ReturnZuNumbersOfShuPai. The
        /// bookmark step reads the first cell of its last row.
        /// </summary>
        private int RowsNum;
        /// <summary>
        /// How many 0.52 cm columns fit in ColWidth − 0.2 cm, truncated. With an 18 cm column, 17.8
        /// / 0.52 = 34.2, so 34 columns, whose 17.68 cm stay inside the column. MainF sets it
        /// before its loop because ReturnZuNumbersOfShuPai derives NumsInOneRow from it.
        /// </summary>
        private int ColsNum;
        /// <summary>
        /// Set in MainF to the largest option count over all collected questions. The two insert
        /// methods without the New suffix size every group by it instead of measuring groups one at
        /// a time.
        /// </summary>
        private int MaxDaAnShu;//第一部分的每道题的最大答案数目
        /// <summary>
        /// Questions per group, read from txtMZTS. Zero makes maxTmpArray empty in both measuring
        /// methods, so Max throws in MainF's first measuring call, before any shape is drawn.
        /// </summary>
        private int MeiZuTiShu;
        /// <summary>
        /// Groups per line (horizontal) or per band (vertical). Each method that reads it computes
        /// it first from ColsNum.
        /// </summary>
        private int NumsInOneRow;
        /// <summary>
        /// Option count of the question currently being labelled. Several loops declare a local
        /// DaAnShu for a group's or band's maximum; there the this. prefix reaches this field.
        /// </summary>
        private int DaAnShu;
        /// <summary>
        /// Set to ChoiceQueNum + 1 whenever a block's last question is written, and copied to
        /// CommenModel.ZGTNumber at the end of MainF.
        /// </summary>
        private int SubQueNo;
        /// <summary>
        /// Index of the first question, set to 0 by MainF. A block starting at this index is the
        /// first block of the run, and only that block may get the title box and the 50-point
        /// allowance.
        /// </summary>
        private int ChoiceQueQiShiTiHao;
        private int ChoiceQueZhongZhiTiHao;
        /// <summary>
        /// ChoiceQueBeiXuanShu, ChoiceQueDaAnBianMa and ChoiceQueIds are parallel arrays. Index n
        /// holds the option count, the coding (0 letters, 1 digits) and the printed number of the
        /// n-th collected question, in group order.
        /// </summary>
        private int[] ChoiceQueBeiXuanShu;
        private int[] ChoiceQueDaAnBianMa;
        private int[] ChoiceQueIds;
        /// <summary>
        /// Coding of the question being labelled: 0 writes A, B, C and so on, and any other value
        /// writes 1, 2, 3 and so on.
        /// </summary>
        private int ChoiceQueBianMaType;
        private int FilledRowNo;
        /// <summary>
        /// Number of questions collected, and the exclusive upper bound that MainF's block loop
        /// runs to.
        /// </summary>
        private int ChoiceQueNum;
        private string ChoiceQueTip;
        /// <summary>
        /// Table of the most recent block. Each insert call replaces it, so it refers only to the
        /// last block drawn.
        /// </summary>
        private Table WordTable;
        /// <summary>
        /// First this is the text range inside the new shape, where the table is inserted. After
        /// the last question it is collapsed to the table end and used as the bookmark range.
        /// </summary>
        private Microsoft.Office.Interop.Word.Range MyRange;
        private Microsoft.Office.Interop.Word.Shape wordShape;
        /// <summary>
        /// In the two methods without the New suffix, k is the row offset inside a group. The loops
        /// declare their own i, which hides this field.
        /// </summary>
        private int i, k, tempColNo, tempRowNo;

        /// <summary>
        /// Points still free in the current text column: the margin-to-margin height less
        /// CommenModel.HeadHeightAndChoiceHeight.
        /// </summary>
        private float ShengXiaHeight;
        /// <summary>
        /// Points the whole remaining set would need: table rows × 0.4 cm plus the padding chosen
        /// in MainF.
        /// </summary>
        private float XuYaoHeight;
        private float VolumeHeaderHeight;
        /// <summary>
        /// Whole 0.4 cm rows that fit once the padding is taken from ShengXiaHeight. MainF compares
        /// it with row counts from the measuring methods.
        /// </summary>
        private int ShengXiaRowsCount;

        /// <summary>
        /// After MainF these hold the last group's range, with the end already cut to the total
        /// question count.
        /// </summary>
        private int qsbh;//起始编号
        private int zzbh;//终止编号

        /// <summary>
        /// Extra rows added to RowsNum when a table is built and when its last row is located.
        /// Every method here sets it to 0.
        /// </summary>
        private int HalfRowNum;
        /// <summary>
        /// Grid cell size in centimetres. ColsNum, every table row height and every height estimate
        /// derive from these two, so changing one changes how many rows and columns MainF expects
        /// to fit.
        /// </summary>
        private float ChoiceQueGeZiWidth = 0.52F;
        private float ChoiceQueGeZiHeight = 0.4F;

        /// <summary>
        /// Per-row or per-band end markers filled by ReturnZuNumbers and ReturnZuNumbersOfShuPai.
        /// MainF sizes them by the question count, which no count of rows or bands exceeds.
        /// </summary>
        private int[] zuEndTi;
        /// <summary>
        /// In vertical mode, the running table-row count at the end of each band, as written by
        /// ReturnZuNumbersOfShuPai. MainF walks it to find how many bands fit in the space left.
        /// </summary>
        private int[] zuEndColumn;

        #endregion

        private Range VolumeHeaderEndRange;
        /// <summary>
        /// Scratch range for font and alignment calls. It is reassigned before each use.
        /// </summary>
        private Range TempRange;
        /// <summary>
        /// Title box drawn over a first block when the document has no earlier block.
        /// </summary>
        private Microsoft.Office.Interop.Word.Shape WordTextBox;
        private object Anchor;

        /// <summary>
        /// Builds the controls, then selects the first entry of every combo box. Each SelectedIndex
        /// that MainF reads is therefore 0 or 1 rather than −1, so every group starts with letter
        /// coding and the layout starts as horizontal.
        /// </summary>
        public AddChoice()
        {
            InitializeComponent();
            cbbPLFS.SelectedIndex = 0;
            cbbAnswerType1.SelectedIndex = 0;
            cbbAnswerType2.SelectedIndex = 0;
            cbbAnswerType3.SelectedIndex = 0;
            cbbAnswerType4.SelectedIndex = 0;
            cbbAnswerType5.SelectedIndex = 0;
            cbbAnswerType6.SelectedIndex = 0;
            cbbAnswerType7.SelectedIndex = 0;
            cbbAnswerType8.SelectedIndex = 0;
            cbbAnswerType9.SelectedIndex = 0;
            cbbAnswerType10.SelectedIndex = 0;

            // A Range with equal start and end is a collapsed insertion point at
            // CommenModel.TitleIStart. The interop Range call takes both positions by ref as
            // objects.
            object ojStart = CommenModel.TitleIStart;
            this.Anchor = CommenModel.Wd.Range(ref ojStart, ref ojStart);
        }

        /// <summary>
        /// Only closes the form. Anything already drawn stays in the document.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the whole generation. Any exception, from a box that does not parse or from a Word
        /// call, shows a fixed notice and writes the full exception text to the log. Shapes and
        /// CommenModel changes made before the failure are not undone here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                MainF();
            }
            catch (Exception ex)
            {
                string alertInfo = "操作异常!";
                MessageBox.Show(alertInfo, "提示");
                commen.WritLog(ex.ToString());
            }
        }

        /// <summary>
        /// 生成客观题：按题目顺序读出每题的题号、备选答案数和编码，从当前栏已用的高度之下开始画；
        /// 当前栏放不下时，放得下的整行（横排）或整段（竖排）留在这一栏，其余的题接到下一栏顶部
        /// </summary>
        private void MainF()
        {
            // int.Parse throws on a blank or non-numeric box. Those exceptions reach btnAdd_Click
            // before anything is drawn.
            int allCount = int.Parse(this.txtAllCount.Text.Trim());
            this.MeiZuTiShu = int.Parse(this.txtMZTS.Text.Trim());
            // The four arrays line up by group: index zu holds the option-count box, coding combo,
            // start box and end box of group zu + 1.
            TextBox[] answerNums = { this.txtAnswerNum1, this.txtAnswerNum2, this.txtAnswerNum3, this.txtAnswerNum4, this.txtAnswerNum5, this.txtAnswerNum6, this.txtAnswerNum7, this.txtAnswerNum8, this.txtAnswerNum9, this.txtAnswerNum10 };
            ComboBox[] answerTypes = { this.cbbAnswerType1, this.cbbAnswerType2, this.cbbAnswerType3, this.cbbAnswerType4, this.cbbAnswerType5, this.cbbAnswerType6, this.cbbAnswerType7, this.cbbAnswerType8, this.cbbAnswerType9, this.cbbAnswerType10 };
            TextBox[] starts = { this.txtStart1, this.txtStart2, this.txtStart3, this.txtStart4, this.txtStart5, this.txtStart6, this.txtStart7, this.txtStart8, this.txtStart9, this.txtStart10 };
            TextBox[] ends = { this.txtEnd1, this.txtEnd2, this.txtEnd3, this.txtEnd4, this.txtEnd5, this.txtEnd6, this.txtEnd7, this.txtEnd8, this.txtEnd9, this.txtEnd10 };
            List<int> ids = new List<int>();
            List<int> beiXuanShu = new List<int>();
            List<int> bianMa = new List<int>();
            // Groups are read in tab order and their questions are appended as found. Overlapping
            // ranges give the same number twice, each copy with its own group's settings. With the
            // default boxes and a total of 40, group 1 gives 1–40 and groups 2–10 give 41–40,
            // which adds nothing.
            for (int zu = 0; zu < 10; zu++)
            {
                //各组的题号范围，超过选择题总数的不要
                this.qsbh = int.Parse(starts[zu].Text.Trim());
                // Ends past the total are cut to it. A group whose start is past its cut end adds
                // no questions. Starts are taken as typed.
                this.zzbh = Math.Min(int.Parse(ends[zu].Text.Trim()), allCount);
                for (int tiHao = this.qsbh; tiHao <= this.zzbh; tiHao++)
                {
                    ids.Add(tiHao);
                    // The option count is parsed again for every question of the group. A
                    // non-numeric count therefore fails only for a group that yields at least one
                    // question.
                    beiXuanShu.Add(int.Parse(answerNums[zu].Text.Trim()));
                    //字符型为0，数字型为1
                    bianMa.Add(answerTypes[zu].SelectedIndex);
                }
            }
            // From here on, questions are addressed by their index in these arrays, not by their
            // printed number.
            this.ChoiceQueIds = ids.ToArray();
            this.ChoiceQueBeiXuanShu = beiXuanShu.ToArray();
            this.ChoiceQueDaAnBianMa = bianMa.ToArray();
            this.ChoiceQueNum = ids.Count;
            //每行（段）至少一组，行数、段数都不会超过题数
            this.zuEndTi = new int[this.ChoiceQueNum + 1];
            this.zuEndColumn = new int[this.ChoiceQueNum + 1];
            this.ChoiceQueQiShiTiHao = 0;
            // Enumerable.Max throws on an empty list. When no group yields a question, MainF stops
            // here with nothing drawn.
            this.MaxDaAnShu = beiXuanShu.Max();

            // Index 0 of cbbPLFS is the horizontal layout; any other choice uses the vertical one.
            bool hengPai = this.cbbPLFS.SelectedIndex == 0;
            // rowHeight is one grid row in points; 0.4 cm is about 11.34 pt. columnHeight is a
            // whole text column between the top and bottom margins. Both are compared with
            // CommenModel.HeadHeightAndChoiceHeight, which is kept in points.
            float rowHeight = CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiHeight);
            float columnHeight = CommenModel.Wa.CentimetersToPoints(CommenModel.PageHeight - CommenModel.TopMargin - CommenModel.BottomMargin);
            // Must be set before the loop, because ReturnZuNumbersOfShuPai derives NumsInOneRow
            // from it.
            this.ColsNum = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            // Start index of the next block. Blocks cover the arrays in order with no gaps.
            int QiShiTiHao = this.ChoiceQueQiShiTiHao;
            // Each pass handles one block: the rest of the questions, or as many whole lines or
            // bands as fit in the current column. It then moves to the next column if questions
            // remain.
            while (QiShiTiHao < this.ChoiceQueNum)
            {
                // TiShu starts as everything left. padding matches the extra height the insert
                // methods add to the shape. It is 50 points for a first block in a document
                // without the end bookmark, which also gets a title, and 20 otherwise.
                int TiShu = this.ChoiceQueNum - QiShiTiHao;
                //首块且文档中还没有客观题时，框里另有标题
                float padding = QiShiTiHao == this.ChoiceQueQiShiTiHao && !CommenModel.Wd.Bookmarks.Exists("ChoiceQueEndBookMark") ? 50 : 20;
                // Rows the rest would take. Horizontal layout uses lines × (MeiZuTiShu + 1) + 1,
                // so 40 questions in groups of 5 at 5 groups per line give 2 × 6 + 1 = 13.
                // Vertical layout uses the band total. Either call also refreshes zuEndTi, and the
                // vertical one refreshes zuEndColumn, for the trimming below.
                int rows = hengPai ? ReturnZuNumbers(TiShu, QiShiTiHao) * (this.MeiZuTiShu + 1) + 1 : ReturnZuNumbersOfShuPai(TiShu, QiShiTiHao);
                // Continuing the example, 13 rows × 11.34 + 50 ≈ 197 points for a first block.
                this.XuYaoHeight = rows * rowHeight + padding;
                this.ShengXiaHeight = columnHeight - CommenModel.HeadHeightAndChoiceHeight;
                // When everything fits, TiShu stays the whole remainder and the block is drawn as
                // one shape.
                if (this.XuYaoHeight > this.ShengXiaHeight)
                {
                    // For example, with 150 points free and padding 20, (150 − 20) / 11.34 =
                    // 11.46, so 11 rows.
                    this.ShengXiaRowsCount = (int)((this.ShengXiaHeight - padding) / rowHeight);
                    //放得下的组行数（横排）或段数（竖排）
                    int fitted = 0;
                    if (hengPai)
                    {
                        // Inverts rows = lines × (MeiZuTiShu + 1) + 1. With 11 rows and groups of
                        // 5, (11 − 1) / 6 = 1 line. Integer division truncates toward zero, and
                        // Math.Max stops a negative row count from giving a negative line count.
                        fitted = Math.Max(0, (this.ShengXiaRowsCount - 1) / (this.MeiZuTiShu + 1));
                    }
                    else
                    {
                        // zuEndColumn rises band by band. The last band's total exceeds
                        // ShengXiaRowsCount whenever this branch runs, so the scan stops at the
                        // first band that does not fit. With totals 7 and 13 and 11 rows free,
                        // only the first band fits.
                        while (this.zuEndColumn[fitted] <= this.ShengXiaRowsCount)
                        {
                            fitted++;
                        }
                    }
                    //空栏至少放一行
                    if (fitted == 0 && CommenModel.HeadHeightAndChoiceHeight == 0)
                    {
                        // An empty column takes at least one line or band even if it overflows.
                        // Otherwise a block taller than a whole column would be pushed on from
                        // column to column without ever being drawn.
                        fitted = 1;
                    }
                    // zuEndTi holds absolute exclusive end indices, so subtracting the block start
                    // gives the count. In the example, one line ending at index 25 gives TiShu =
                    // 25. Zero means nothing fits in this partly used column.
                    TiShu = fitted == 0 ? 0 : this.zuEndTi[fitted - 1] - QiShiTiHao;
                }
                if (TiShu > 0)
                {
                    // HeadHeightAndChoiceHeight is passed as SubQueTop, so the shape starts
                    // directly below whatever this column already holds.
                    if (hengPai)
                    {
                        InsertChoiceQuestionsByPamaWithHengPaiNew(TiShu, QiShiTiHao, CommenModel.HeadHeightAndChoiceHeight, CommenModel.TextColumnsIndex);
                    }
                    else
                    {
                        InsertChoiceQuestionsByPamaWithShuPaiNew(TiShu, QiShiTiHao, CommenModel.HeadHeightAndChoiceHeight, CommenModel.TextColumnsIndex);
                    }
                    // InsertShapeHeight is the shape height the insert call just used, so a later
                    // block in the same column starts right below this one.
                    CommenModel.HeadHeightAndChoiceHeight += this.InsertShapeHeight;
                    QiShiTiHao += TiShu;
                }
                // Remaining questions go to the top of the next text column, whether or not
                // anything was drawn in this one.
                if (QiShiTiHao < this.ChoiceQueNum)
                {
                    //其余的题接到下一栏顶部
                    CommenModel.TextColumnsIndex++;
                    CommenModel.HeadHeightAndChoiceHeight = 0;
                }
            }
            // SubQueNo was last set by the insert call that wrote the final question, to the
            // question count plus one.
            CommenModel.ZGTNumber = this.SubQueNo;
        }

        /// <summary>
        /// Each insert method sets it from whether the document already has the
        /// ChoiceQueEndBookMark bookmark, whether that came from this run or an earlier one.
        /// </summary>
        private bool ZhuiJia = false;//表示是否追加到客观题前面

        private Cell aCell;
        /// <summary>
        /// Height in points of the last shape drawn. It is captured before the title code reuses
        /// the local height variable.
        /// </summary>
        private float InsertShapeHeight;
        #region 相关方法

        private int temp;
        /// <summary>
        /// 横着排的时候计算主答题区表格显示需要的行数,本方法每次只计算一页
        /// </summary>
        /// <param name="TiShu"></param>
        /// <param name="QiShiTiHao"></param>
        /// <returns></returns>
        int ReturnZuNumbers(int TiShu, int QiShiTiHao)
        {
            // Counts the lines a horizontal block needs and records in zuEndTi where each line
            // ends. Groups of MeiZuTiShu questions are laid left to right. Each group takes its
            // widest question's option count plus 2 columns: one for the number and one as a
            // spacer.
            int RowCounts = 1;

            // Same formula as ColsNum, so the wrap points match the table the insert method
            // builds.
            int CurrentColumnCounts = (int)((CommenModel.ColWidth - 0.2) / ChoiceQueGeZiWidth);
            int YuColumnCounts = CurrentColumnCounts;
            // Every slot is overwritten for each group, so nothing carries over from the previous
            // group.
            int[] maxTmpArray = new int[this.MeiZuTiShu];


            // i advances one whole group at the bottom of the loop; the for header has no
            // increment.
            for (int i = QiShiTiHao; i < (QiShiTiHao + TiShu); )
            {
                //一次获取一组题目中最大需要的备选答案数目
                for (int j = i; j < (i + this.MeiZuTiShu); j++)
                {
                    // Slots past the end of all questions count as 3 options, so a short final
                    // group is at least 5 columns wide.
                    if (j >= this.ChoiceQueIds.Length)
                    {
                        maxTmpArray[j - i] = 3;
                    }
                    else
                    {
                        maxTmpArray[j - i] = this.ChoiceQueBeiXuanShu[j];
                    }
                }
                // This local maximum decides the group's width; the field of the same name is not
                // touched.
                int DaAnShu = maxTmpArray.Max();
                if (YuColumnCounts > DaAnShu + 2)
                {
                    YuColumnCounts = YuColumnCounts - DaAnShu - 2;
                }
                else
                {
                    //转到第二行
                    RowCounts++;
                    // The new line starts with the wrapping group's width already taken.
                    YuColumnCounts = CurrentColumnCounts - DaAnShu - 2;
                }
                // zuEndTi[row] gets the exclusive end index of the last group placed on that row.
                // Each later group on the same row overwrites it, and the final group is clipped
                // to QiShiTiHao + TiShu.
                if (i + this.MeiZuTiShu >= (QiShiTiHao + TiShu))
                {
                    this.zuEndTi[RowCounts - 1] = QiShiTiHao + TiShu;
                }
                else
                {
                    this.zuEndTi[RowCounts - 1] = i + this.MeiZuTiShu;
                }

                i = i + this.MeiZuTiShu;
            }
            // At least 1, even when TiShu is 0, because the count starts at 1.
            return RowCounts;
        }

        /// <summary>
        /// 竖着排的时候计算主答题区表格显示需要的行数
        /// </summary>
        /// <param name="TiShu"></param>
        /// <param name="QiShiTiHao"></param>
        /// <returns></returns>
        int ReturnZuNumbersOfShuPai(int TiShu, int QiShiTiHao)
        {
            // Counts the table rows a vertical block needs. Questions run left to right in bands
            // of NumsInOneRow groups. A band takes one row for numbers, rows for its widest
            // question's options and one spacer row. Despite its name, ColumnCounts is that row
            // total, starting at 1 for the blank top row.
            int ColumnCounts = 1;

            int tempIndex = 0;

            // Each group takes MeiZuTiShu columns plus a spacer, and 3 columns are held back. With
            // 34 columns and groups of 5, 31 / 6 = 5 groups, so 25 questions per band. A result of
            // 0 leaves maxTmpArray empty, and Max throws.
            this.NumsInOneRow = (this.ColsNum - 3) / (this.MeiZuTiShu + 1);
            int[] maxTmpArray = new int[this.MeiZuTiShu * this.NumsInOneRow];
            // i moves one whole band at the end of each pass, so zuEndTi and zuEndColumn get one
            // entry per band.
            for (int i = QiShiTiHao; i < (QiShiTiHao + TiShu); )
            {
                //一次获取一行题目中最大需要的备选答案数目
                for (int j = i; j < (i + this.MeiZuTiShu * this.NumsInOneRow); j++)
                {
                    // Past the last question a slot counts as 3 options, as in the horizontal
                    // count.
                    if (j >= this.ChoiceQueIds.Length)
                    {
                        maxTmpArray[j - i] = 3;
                    }
                    else
                    {
                        maxTmpArray[j - i] = this.ChoiceQueBeiXuanShu[j];
                    }
                }

                int DaAnShu = maxTmpArray.Max();

                // Example: 40 questions, 25 per band, widest 4 options in both bands. The total is
                // 1 + 6 = 7 after the first band and 7 + 6 = 13 after the second, so zuEndColumn
                // becomes [7, 13] and zuEndTi becomes [25, 40].
                ColumnCounts = ColumnCounts + DaAnShu + 2;



                // On the last band the end is clipped to QiShiTiHao + TiShu and the loop stops.
                // zuEndTi and zuEndColumn therefore hold one entry per band.
                if (i + this.MeiZuTiShu * this.NumsInOneRow >= (QiShiTiHao + TiShu))
                {
                    //该组的结束列
                    this.zuEndColumn[tempIndex] = ColumnCounts;

                    this.zuEndTi[tempIndex] = QiShiTiHao + TiShu;
                    break;
                }
                //该组的结束列
                this.zuEndColumn[tempIndex] = ColumnCounts;
                // A full band ends tempIndex + 1 bands after the block start, as an absolute index
                // into the question arrays.
                this.zuEndTi[tempIndex] = QiShiTiHao + (tempIndex + 1) * this.MeiZuTiShu * this.NumsInOneRow;

                tempIndex++;
                i = i + this.MeiZuTiShu * this.NumsInOneRow;
            }

            // MainF multiplies this by the row height, and
            // InsertChoiceQuestionsByPamaWithShuPaiNew builds its table with this many rows.
            return ColumnCounts;
        }

        /// <summary>
        /// Draws one horizontal block: a rounded rectangle in the current text column starting
        /// SubQueTop points below the top margin, a title box when this is a new answer area, and a
        /// table inside the shape. Each group's numbers run down one column with their options to
        /// the right. Group placement repeats ReturnZuNumbers step for step, so the table it sized
        /// holds every group.
        /// </summary>
        private void InsertChoiceQuestionsByPamaWithHengPaiNew(int TiShu, int QiShiTiHao, float SubQueTop, int ColumnsIndex)
        {
            // The end bookmark exists once any block has been drawn, so every block after the
            // first of a run counts as appended.
            ZhuiJia = false;
            if (CommenModel.Wd.Bookmarks.Exists("ChoiceQueEndBookMark"))
            {
                ZhuiJia = true;
            }
            // Recomputed here so the table width matches the wrap test used below.
            this.ColsNum = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            // Also rewrites zuEndTi for this block. MainF has already read what it needed from it.
            this.RowsNum = ReturnZuNumbers(TiShu, QiShiTiHao);
            this.HalfRowNum = 0;
            // One leading blank row, then for each line MeiZuTiShu question rows and one blank
            // row.
            this.RowsNum = this.RowsNum * (this.MeiZuTiShu + 1) + 1;

            float left, top, width, height;

            // For the first block of this run, a new answer area gets 50 extra points for the
            // title and an appended one gets 20. Later blocks always get 20. These match the
            // padding MainF used when it checked the fit.
            if (QiShiTiHao == this.ChoiceQueQiShiTiHao)
            {
                if (!ZhuiJia)
                {
                    // Horizontal offset is the left margin plus one column and gap for each column
                    // before this one. With TextColumnsIndex 1, the shape starts ColWidth +
                    // ColumnSpace centimetres right of the left margin.
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    // Grid height plus the title allowance. RowsNum × 0.4 cm is the same figure
                    // MainF estimated.
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 50;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
                else
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
            }
            else
            {
                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
            }

            // Stored before the title code below sets height to 20. MainF adds this value to
            // CommenModel.HeadHeightAndChoiceHeight.
            this.InsertShapeHeight = height;
            // For a rounded rectangle, the first adjustment sets how much the corners are rounded;
            // 0.02 keeps them small.
            this.wordShape.Adjustments[1] = 0.02f;
            this.wordShape.LockAnchor = (int)MsoTriState.msoFalse;
            // Vertical positions are measured from the page top, which is why top adds TopMargin
            // to SubQueTop.
            this.wordShape.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;

            //textBoxRange区域：要插入表格的页面区域
            this.MyRange = this.wordShape.TextFrame.TextRange;
            // Only a first block in a document without earlier blocks gets a title. MarginTop = 30
            // pushes the table down inside the shape to leave room for it.
            if (QiShiTiHao == this.ChoiceQueQiShiTiHao && !ZhuiJia)
            {
                wordShape.TextFrame.MarginTop = 30;

                this.ChoiceQueTip = this.txtIntroduce.Text.Trim();

                // The title box sits 0.5 cm in from the shape's left edge and 0.2 cm below its
                // top, 1 cm narrower than the column and 20 points tall. It shows the trimmed text
                // of txtIntroduce.
                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin + 0.5F) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin + 0.2F) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth - 1);
                height = 20;
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.ChoiceQueTip, MsoTextOrientation.msoTextOrientationHorizontal, left, top, width, height);
                this.WordTextBox.Line.Visible = MsoTriState.msoFalse;
                this.WordTextBox.LockAnchor = (int)MsoTriState.msoFalse;
                this.WordTextBox.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                this.WordTextBox.TextFrame.MarginBottom = 0;

                this.TempRange = WordTextBox.TextFrame.TextRange;
                commen.SetFont(TempRange, "楷书", 10, 1);
                commen.SetParagraphAlignment(TempRange, WdParagraphAlignment.wdAlignParagraphCenter);
            }


            //插入表格
            this.WordTable = this.commen.InsertTable(CommenModel.Wd, MyRange, this.RowsNum + this.HalfRowNum, this.ColsNum);
            // Rows are fixed at exactly 0.4 cm and columns at 0.52 cm with no cell padding. The
            // table's size is therefore RowsNum and ColsNum times the cell size used in every
            // height estimate.
            this.WordTable.Rows.HeightRule = WdRowHeightRule.wdRowHeightExactly;
            this.WordTable.Range.ParagraphFormat.Alignment
                = WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordTable.Range.Cells.VerticalAlignment
                = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordTable.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            this.WordTable.Range.ParagraphFormat.LineSpacing = 12;
            this.WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiHeight),
                WdRowHeightRule.wdRowHeightExactly);
            this.commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiWidth));
            this.WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);

            //设置字体
            this.TempRange = this.WordTable.Range;
            // A font named MayStarFont1 is set at 8 points and any other configured font at 14.
            // Number cells get their own 9-point font below.
            if (CommenModel.FontName == "MayStarFont1")
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }

            this.tempRowNo = 2;
            this.k = 0;
            // RowColumn is the column of the current group's number cell, and RowMiddle is the row
            // of its first question. Both start at 2, so row 1 and column 1 stay blank.
            int RowColumn = 2;
            // Both start at 2, so row 1 and column 1 stay blank, as the row count from
            // ReturnZuNumbers assumes.
            int RowMiddle = 2;
            // Columns left on the current line, starting from the same full count that
            // ReturnZuNumbers uses.
            int YuColumnCounts = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            int CurrentColumnCounts = YuColumnCounts;
            int[] maxTmpArray = new int[this.MeiZuTiShu];
            // Walks the block one group at a time; i jumps by MeiZuTiShu at the bottom of the
            // loop.
            for (int i = QiShiTiHao; i < (QiShiTiHao + TiShu); )
            {

                //一次获取一组题目中最大需要的备选答案数目
                for (int j = i; j < (i + this.MeiZuTiShu); j++)
                {
                    // Questions inside this block set the group width; slots past it count as 3
                    // options, as in ReturnZuNumbers, so both wrap at the same groups.
                    if (j < (QiShiTiHao + TiShu))
                    {
                        if (j > this.ChoiceQueIds.Length)
                        {
                            maxTmpArray[j - i] = 3;
                        }
                        else
                        {
                            maxTmpArray[j - i] = this.ChoiceQueBeiXuanShu[j];
                        }
                    }
                    else
                    {
                        maxTmpArray[j - i] = 3;
                    }
                }

                int DaAnShu = maxTmpArray.Max();
                // Same strict test as ReturnZuNumbers, so both wrap at the same groups and the
                // table has the rows it needs. A group on a line already in use starts at the
                // columns used so far plus 2. After one group of width 6 on a 34-column line, 34 −
                // 28 + 2 = 8.
                if (YuColumnCounts > DaAnShu + 2)
                {
                    if (YuColumnCounts == CurrentColumnCounts)
                    {
                        RowColumn = 2;
                    }
                    else
                    {
                        RowColumn = CurrentColumnCounts - YuColumnCounts + 2;
                    }
                    YuColumnCounts = YuColumnCounts - DaAnShu - 2;
                }
                else
                {
                    //转到第二行
                    RowMiddle = RowMiddle + this.MeiZuTiShu + 1;
                    // A wrapped group goes to the first question row of the next line, MeiZuTiShu
                    // + 1 rows lower, at column 2.
                    YuColumnCounts = CurrentColumnCounts - DaAnShu - 2;
                    RowColumn = 2;
                }

                // Writes each question of the group on its own row, with the number first and the
                // options in the following columns.
                for (int j = i; j < (i + this.MeiZuTiShu); j++)
                {
                    //如果该题序号大于所要的题目数
                    //退出循环，往表格中插入题目

                    if (j >= this.ChoiceQueIds.Length)
                    {
                        // Stops at the end of all questions. Within a block each group is either
                        // full or ends there, because MainF cuts blocks only at group ends.
                        break;
                    }

                    // The row is the group's first question row plus the question's position
                    // within the group.
                    this.commen.InsertTextToCell(WordTable, this.ChoiceQueIds[j].ToString(), RowMiddle + j - i, RowColumn);
                    this.aCell = this.WordTable.Cell(RowMiddle + j - i, RowColumn);
                    this.commen.SetFont(this.aCell.Range, "宋体", 9, 0);
                    this.aCell.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
                    this.aCell.Range.ParagraphFormat.LineSpacing = 11;

                    // Read for each question, so a group can mix option counts and codings. The
                    // group's widest question only decides spacing.
                    this.DaAnShu = this.ChoiceQueBeiXuanShu[j];
                    this.ChoiceQueBianMaType = this.ChoiceQueDaAnBianMa[j];

                    // Counts from 2 to 10 get labels in the next 2 to 10 columns. Any other count
                    // leaves only the number.
                    if (this.DaAnShu == 2)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                        }
                    }
                    if (this.DaAnShu == 3)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                        }
                    }
                    else if (this.DaAnShu == 4)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                        }
                    }
                    else if (this.DaAnShu == 5)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                        }
                    }
                    else if (this.DaAnShu == 6)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + j - i, RowColumn + 6);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + j - i, RowColumn + 6);
                        }
                    }
                    else if (this.DaAnShu == 7)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + j - i, RowColumn + 7);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + j - i, RowColumn + 7);
                        }
                    }
                    else if (this.DaAnShu == 8)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + j - i, RowColumn + 8);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + j - i, RowColumn + 8);
                        }
                    }
                    else if (this.DaAnShu == 9)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + j - i, RowColumn + 8);
                            this.commen.InsertTextToCell(WordTable, "I", RowMiddle + j - i, RowColumn + 9);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + j - i, RowColumn + 8);
                            this.commen.InsertTextToCell(WordTable, "9", RowMiddle + j - i, RowColumn + 9);
                        }
                    }
                    else if (this.DaAnShu == 10)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + j - i, RowColumn + 8);
                            this.commen.InsertTextToCell(WordTable, "I", RowMiddle + j - i, RowColumn + 9);
                            this.commen.InsertTextToCell(WordTable, "J", RowMiddle + j - i, RowColumn + 10);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + j - i, RowColumn + 1);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + j - i, RowColumn + 2);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + j - i, RowColumn + 3);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + j - i, RowColumn + 4);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + j - i, RowColumn + 5);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + j - i, RowColumn + 6);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + j - i, RowColumn + 7);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + j - i, RowColumn + 8);
                            this.commen.InsertTextToCell(WordTable, "9", RowMiddle + j - i, RowColumn + 9);
                            this.commen.InsertTextToCell(WordTable, "10", RowMiddle + j - i, RowColumn + 10);
                        }
                    }
                    // After the block's last question, the table end is bookmarked under both
                    // names.
                    if (j == QiShiTiHao + TiShu - 1)
                    {
                        // Range.End of the first cell in the last row. Start and end are the same,
                        // so MyRange collapses to that point.
                        this.iStart = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                        this.iEnd = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                        this.MyRange.Start = this.iStart;
                        this.MyRange.End = this.iEnd;
                        object bookmarkRange = this.MyRange;
                        // In Word, adding a name that already exists moves that bookmark, so both
                        // names end up at the newest block's end. ChoiceQueEndBookMark also makes
                        // later blocks count as appended.
                        CommenModel.Wd.Bookmarks.Add("TempEndBookMark", ref bookmarkRange);
                        CommenModel.Wd.Bookmarks.Add("ChoiceQueEndBookMark", ref bookmarkRange);
                        this.SubQueNo = this.ChoiceQueNum + 1;
                    }
                }
                // Next group, whether or not the inner loop stopped early.
                i = i + this.MeiZuTiShu;
            }
            // Removes only the inside horizontal and vertical lines. The outer edges stay as
            // InsertTable left them.
            this.WordTable.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleNone;
            this.WordTable.Borders[WdBorderType.wdBorderVertical].LineStyle = WdLineStyle.wdLineStyleNone;

        }

        /// <summary>
        /// Horizontal layout that sizes every group by MaxDaAnShu, the widest question of the whole
        /// set. All groups are therefore equally wide, and a line holds NumsInOneRow groups. It
        /// places questions one by one with tempRowNo, tempColNo and k instead of measuring each
        /// group. Shape, title and table setup follow InsertChoiceQuestionsByPamaWithHengPaiNew.
        /// </summary>
        private void InsertChoiceQuestionsByPamaWithHengPai(int TiShu, int QiShiTiHao, float SubQueTop, int ColumnsIndex)
        {
            ZhuiJia = false;
            if (CommenModel.Wd.Bookmarks.Exists("ChoiceQueEndBookMark"))
            {
                ZhuiJia = true;
            }

            this.ColsNum = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            // Groups per line with three columns held back. With 34 columns and MaxDaAnShu 4, 31 /
            // 6 = 5.
            this.NumsInOneRow = (this.ColsNum - 3) / (this.MaxDaAnShu + 2);
            // Lines needed, rounded up. 40 questions at 25 per line give 2 lines, and the row
            // count below then becomes 2 × 6 + 1 = 13 with groups of 5.
            if (TiShu % (this.NumsInOneRow * this.MeiZuTiShu) == 0)
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MeiZuTiShu);
            }
            else
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MeiZuTiShu) + 1;
            }
            this.HalfRowNum = 0;
            //tempIndex用来调整空列
            int tempIndex = (this.ColsNum - this.NumsInOneRow * (this.MaxDaAnShu + 2)) / 2 - 1;
            // The first number column centres the used width: half of the leftover columns minus
            // 1. A result of 1 or less is raised to 2 so column 1 stays blank. With 34 columns and
            // 5 groups of width 6: (34 − 30) / 2 − 1 = 1, which becomes 2.
            if (tempIndex <= 1)
            {
                tempIndex = 2;
            }
            this.RowsNum = this.RowsNum * (this.MeiZuTiShu + 1) + 1;

            float left, top, width, height;

            if (QiShiTiHao == this.ChoiceQueQiShiTiHao)
            {
                if (!ZhuiJia)
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 50;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
                else
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
            }
            else
            {
                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
            }

            // Taken before the title code reassigns height. MainF reads it through
            // InsertShapeHeight.
            this.InsertShapeHeight = height;
            this.wordShape.Adjustments[1] = 0.02f;
            this.wordShape.LockAnchor = (int)MsoTriState.msoFalse;
            this.wordShape.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;

            this.MyRange = this.wordShape.TextFrame.TextRange;
            // As in the New method, only a first block with no earlier block in the document gets
            // the title.
            if (QiShiTiHao == this.ChoiceQueQiShiTiHao && !ZhuiJia)
            {
                wordShape.TextFrame.MarginTop = 30;

                this.ChoiceQueTip = this.txtIntroduce.Text.Trim();

                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin + 0.5F) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin + 0.2F) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth - 1);
                height = 20;
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.ChoiceQueTip, MsoTextOrientation.msoTextOrientationHorizontal, left, top, width, height);
                this.WordTextBox.Line.Visible = MsoTriState.msoFalse;
                this.WordTextBox.LockAnchor = (int)MsoTriState.msoFalse;
                this.WordTextBox.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                this.WordTextBox.TextFrame.MarginBottom = 0;

                this.TempRange = WordTextBox.TextFrame.TextRange;
                commen.SetFont(TempRange, "楷书", 10, 1);
                commen.SetParagraphAlignment(TempRange, WdParagraphAlignment.wdAlignParagraphCenter);
            }

            this.WordTable = this.commen.InsertTable(CommenModel.Wd, MyRange, this.RowsNum + this.HalfRowNum, this.ColsNum);
            this.WordTable.Rows.HeightRule = WdRowHeightRule.wdRowHeightExactly;
            this.WordTable.Range.ParagraphFormat.Alignment
                = WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordTable.Range.Cells.VerticalAlignment
                = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordTable.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            this.WordTable.Range.ParagraphFormat.LineSpacing = 12;
            this.WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiHeight),
                WdRowHeightRule.wdRowHeightExactly);
            this.commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiWidth));
            this.WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);


            //设置字体
            this.TempRange = this.WordTable.Range;
            if (CommenModel.FontName == "MayStarFont1")
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }

            // Starts at the centred first number column and the first question row.
            this.tempColNo = tempIndex;
            this.tempRowNo = 2;
            this.k = 0;
            // 1-based count of questions placed, including the current one. The checks below
            // therefore run right after each group's and each line's last question.
            int NumsInOneLieCounts = 1;

            for (int i = 0; i < TiShu; i++)
            {
                // Questions are indexed from QiShiTiHao, and k moves down one row within the
                // group.
                this.commen.InsertTextToCell(WordTable, this.ChoiceQueIds[i + QiShiTiHao].ToString(), this.tempRowNo + this.k, this.tempColNo);
                this.aCell = this.WordTable.Cell(this.tempRowNo + this.k, this.tempColNo);
                this.commen.SetFont(this.aCell.Range, "宋体", 9, 0);
                this.aCell.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
                this.aCell.Range.ParagraphFormat.LineSpacing = 11;

                this.DaAnShu = this.ChoiceQueBeiXuanShu[i + QiShiTiHao];
                this.ChoiceQueBianMaType = this.ChoiceQueDaAnBianMa[i + QiShiTiHao];

                // Labels cover 3 to 10 options. Other counts leave only the number.
                if (this.DaAnShu == 3)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                    }
                }
                else if (this.DaAnShu == 4)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                    }
                }
                else if (this.DaAnShu == 5)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                    }
                }
                else if (this.DaAnShu == 6)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempRowNo + this.k, this.tempColNo + 6);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempRowNo + this.k, this.tempColNo + 6);
                    }
                }
                else if (this.DaAnShu == 7)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempRowNo + this.k, this.tempColNo + 7);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempRowNo + this.k, this.tempColNo + 7);
                    }
                }
                else if (this.DaAnShu == 8)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempRowNo + this.k, this.tempColNo + 8);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempRowNo + this.k, this.tempColNo + 8);
                    }
                }
                else if (this.DaAnShu == 9)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempRowNo + this.k, this.tempColNo + 8);
                        this.commen.InsertTextToCell(WordTable, "I", this.tempRowNo + this.k, this.tempColNo + 9);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempRowNo + this.k, this.tempColNo + 8);
                        this.commen.InsertTextToCell(WordTable, "9", this.tempRowNo + this.k, this.tempColNo + 9);
                    }
                }
                else if (this.DaAnShu == 10)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempRowNo + this.k, this.tempColNo + 8);
                        this.commen.InsertTextToCell(WordTable, "I", this.tempRowNo + this.k, this.tempColNo + 9);
                        this.commen.InsertTextToCell(WordTable, "J", this.tempRowNo + this.k, this.tempColNo + 10);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempRowNo + this.k, this.tempColNo + 1);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempRowNo + this.k, this.tempColNo + 2);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempRowNo + this.k, this.tempColNo + 3);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempRowNo + this.k, this.tempColNo + 4);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempRowNo + this.k, this.tempColNo + 5);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempRowNo + this.k, this.tempColNo + 6);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempRowNo + this.k, this.tempColNo + 7);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempRowNo + this.k, this.tempColNo + 8);
                        this.commen.InsertTextToCell(WordTable, "9", this.tempRowNo + this.k, this.tempColNo + 9);
                        this.commen.InsertTextToCell(WordTable, "10", this.tempRowNo + this.k, this.tempColNo + 10);
                    }
                }
                this.FilledRowNo = this.tempRowNo + this.k;
                this.k++;
                // When a group is full, move right by MaxDaAnShu + 2 columns and back to the
                // group's top row. With tempIndex 2 and MaxDaAnShu 4, groups start at columns 2,
                // 8, 14 and so on.
                if (NumsInOneLieCounts % this.MeiZuTiShu == 0)
                {
                    this.tempColNo = this.tempColNo + this.MaxDaAnShu + 2;
                    this.k = 0;
                }
                // When a line is full, move down MeiZuTiShu + 1 rows and back to the first group
                // column. The group test above runs first, so k is already 0.
                if (NumsInOneLieCounts % (this.NumsInOneRow * this.MeiZuTiShu) == 0)
                {
                    this.tempRowNo = this.tempRowNo + this.MeiZuTiShu + 1;
                    this.tempColNo = tempIndex;
                    this.k = 0;
                }
                NumsInOneLieCounts++;
                // Bookmarks the table end after the block's last question, as the New method does.
                if (i == TiShu - 1)
                {
                    this.iStart = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                    this.iEnd = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                    this.MyRange.Start = this.iStart;
                    this.MyRange.End = this.iEnd;
                    object bookmarkRange = this.MyRange;
                    CommenModel.Wd.Bookmarks.Add("TempEndBookMark", ref bookmarkRange);
                    CommenModel.Wd.Bookmarks.Add("ChoiceQueEndBookMark", ref bookmarkRange);
                    this.SubQueNo = this.ChoiceQueNum + 1;
                }
            }
            this.WordTable.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleNone;
            this.WordTable.Borders[WdBorderType.wdBorderVertical].LineStyle = WdLineStyle.wdLineStyleNone;

        }

        /// <summary>
        /// Draws one vertical block. Question numbers run along a row, one column each, with a
        /// spacer column after every MeiZuTiShu questions; each question's option labels run down
        /// its column beneath the number. A band holds NumsInOneRow groups, and the next band
        /// starts below this band's tallest option column plus a spacer row. The table's row count
        /// comes from ReturnZuNumbersOfShuPai, so both must step bands the same way.
        /// </summary>
        private void InsertChoiceQuestionsByPamaWithShuPaiNew(int TiShu, int QiShiTiHao, float SubQueTop, int ColumnsIndex)
        {
            ZhuiJia = false;
            if (CommenModel.Wd.Bookmarks.Exists("ChoiceQueEndBookMark"))
            {
                ZhuiJia = true;
            }

            this.ColsNum = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            // Same groups-per-band formula as ReturnZuNumbersOfShuPai.
            this.NumsInOneRow = (this.ColsNum - 3) / (this.MeiZuTiShu + 1);
            if (TiShu % (this.NumsInOneRow * this.MeiZuTiShu) == 0)
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MeiZuTiShu);
            }
            else
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MeiZuTiShu) + 1;
            }

            this.HalfRowNum = 0;
            //tempIndex用来调整空列
            int tempIndex = (this.ColsNum - this.NumsInOneRow * (this.MeiZuTiShu + 1)) / 2 + 1;
            // The first number column is half the columns not taken by NumsInOneRow × (MeiZuTiShu
            // + 1), plus 1, with 1 raised to 2. With 22 columns and 3 groups of 5: (22 − 18) / 2 +
            // 1 = 3.
            if (tempIndex == 1)
            {
                // A first column of 1 is raised to 2 so column 1 stays blank.
                tempIndex = 2;
            }


            // Sets the row count the table is built with, the band total. It also refills zuEndTi
            // and zuEndColumn for this block.
            this.RowsNum = ReturnZuNumbersOfShuPai(TiShu, QiShiTiHao);


            float left, top, width, height;

            if (QiShiTiHao == this.ChoiceQueQiShiTiHao)
            {
                if (!ZhuiJia)
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    // The band total × 0.4 cm plus the allowance: the same rows MainF estimated
                    // for this block.
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 50;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
                else
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
            }
            else
            {
                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
            }

            // Captured before the title code reassigns height. MainF adds it to the used height of
            // the column.
            this.InsertShapeHeight = height;
            this.wordShape.Adjustments[1] = 0.02f;
            this.wordShape.LockAnchor = (int)MsoTriState.msoFalse;
            this.wordShape.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;

            this.MyRange = this.wordShape.TextFrame.TextRange;
            if (QiShiTiHao == this.ChoiceQueQiShiTiHao && !ZhuiJia)
            {
                wordShape.TextFrame.MarginTop = 30;

                this.ChoiceQueTip = this.txtIntroduce.Text.Trim();

                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin + 0.5F) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin + 0.2F) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth - 1);
                height = 20;
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.ChoiceQueTip, MsoTextOrientation.msoTextOrientationHorizontal, left, top, width, height);
                this.WordTextBox.Line.Visible = MsoTriState.msoFalse;
                this.WordTextBox.LockAnchor = (int)MsoTriState.msoFalse;
                this.WordTextBox.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                this.WordTextBox.TextFrame.MarginBottom = 0;

                this.TempRange = WordTextBox.TextFrame.TextRange;
                commen.SetFont(TempRange, "楷书", 10, 1);
                commen.SetParagraphAlignment(TempRange, WdParagraphAlignment.wdAlignParagraphCenter);
            }

            this.WordTable = this.commen.InsertTable(CommenModel.Wd, MyRange, this.RowsNum + this.HalfRowNum, this.ColsNum);
            this.WordTable.Range.ParagraphFormat.Alignment
                = WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordTable.Range.Cells.VerticalAlignment
                = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordTable.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            // Line spacing is 10 points here, against 12 in the horizontal methods.
            this.WordTable.Range.ParagraphFormat.LineSpacing = 10;
            this.WordTable.Rows.HeightRule = WdRowHeightRule.wdRowHeightExactly;
            this.WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiHeight),
                WdRowHeightRule.wdRowHeightExactly);
            this.commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiWidth));
            this.WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);

            //设置字体
            this.TempRange = this.WordTable.Range;
            if (CommenModel.FontName == "MayStarFont1")
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }

            this.tempColNo = 2;
            this.tempRowNo = tempIndex;
            this.k = 0;
            // RowMiddle is the number row of the current band and starts at 2, below the blank top
            // row. RowColumn is the column of the next question and starts at the centred first
            // column tempIndex.
            int RowMiddle = 2;
            int RowColumn = tempIndex;

            // Holds the option counts of the current band. It is read only after a full band, so
            // slots kept from an earlier band never count.
            int[] maxTmpArray = new int[this.MeiZuTiShu * this.NumsInOneRow];
            // Walks the block one band at a time; i moves by a whole band at the bottom of the
            // loop.
            for (int i = QiShiTiHao; i < (QiShiTiHao + TiShu); )
            {
                //插入该行的题目序号和备选答案编号
                for (int j = i; j < (i + this.MeiZuTiShu * this.NumsInOneRow); j++)
                {
                    // Past the last question, stop the band. This happens only in the block's
                    // final band.
                    if (j >= this.ChoiceQueIds.Length)
                    {
                        maxTmpArray[j - i] = 3;
                        break;
                    }
                    maxTmpArray[j - i] = this.ChoiceQueBeiXuanShu[j];
                    // Number goes in the band's number row, at the question's own column.
                    this.commen.InsertTextToCell(WordTable, this.ChoiceQueIds[j].ToString(), RowMiddle, RowColumn);
                    this.aCell = this.WordTable.Cell(RowMiddle, RowColumn);
                    this.commen.SetFont(this.aCell.Range, "宋体", 9, 0);

                    this.DaAnShu = this.ChoiceQueBeiXuanShu[j];
                    this.ChoiceQueBianMaType = this.ChoiceQueDaAnBianMa[j];

                    // Labels for 2 to 10 options go in the rows below the number, in the same
                    // column. Other counts leave only the number.
                    if (this.DaAnShu == 2)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                        }
                    }
                    if (this.DaAnShu == 3)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 4)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 5)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 6)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + 6, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + 6, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 7)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + 7, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + 7, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 8)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + 8, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + 8, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 9)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + 8, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "I", RowMiddle + 9, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + 8, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "9", RowMiddle + 9, RowColumn);
                        }
                    }
                    else if (this.DaAnShu == 10)
                    {
                        if (this.ChoiceQueBianMaType == 0)
                        {
                            this.commen.InsertTextToCell(WordTable, "A", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "B", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "C", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "D", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "E", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "F", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "G", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "H", RowMiddle + 8, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "I", RowMiddle + 9, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "J", RowMiddle + 10, RowColumn);
                        }
                        else
                        {
                            this.commen.InsertTextToCell(WordTable, "1", RowMiddle + 1, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "2", RowMiddle + 2, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "3", RowMiddle + 3, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "4", RowMiddle + 4, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "5", RowMiddle + 5, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "6", RowMiddle + 6, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "7", RowMiddle + 7, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "8", RowMiddle + 8, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "9", RowMiddle + 9, RowColumn);
                            this.commen.InsertTextToCell(WordTable, "10", RowMiddle + 10, RowColumn);
                        }
                    }
                    // Next question one column right, plus one spacer after every MeiZuTiShu
                    // questions of the band. With tempIndex 3 and groups of 5, the numbers sit in
                    // columns 3–7, 9–13, 15–19 and so on.
                    RowColumn++;
                    if ((j - i + 1) % this.MeiZuTiShu == 0)
                    {
                        RowColumn++;
                    }
                    // Bookmarks the table end after the block's last question, as the horizontal
                    // methods do.
                    if (j == QiShiTiHao + TiShu - 1)
                    {
                        this.iStart = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                        this.iEnd = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                        this.MyRange.Start = this.iStart;
                        this.MyRange.End = this.iEnd;
                        object bookmarkRange = this.MyRange;
                        CommenModel.Wd.Bookmarks.Add("TempEndBookMark", ref bookmarkRange);
                        CommenModel.Wd.Bookmarks.Add("ChoiceQueEndBookMark", ref bookmarkRange);
                        this.SubQueNo = this.ChoiceQueNum + 1;
                    }
                }

                //跳出大for循环
                if (i + this.NumsInOneRow * this.MeiZuTiShu >= QiShiTiHao + TiShu)
                {
                    // The band just written holds the block's end, so the loop stops before
                    // measuring it.
                    break;
                }

                // Local maximum for this full band. The next band starts that many option rows
                // plus the number row and a spacer row lower: with 4 options, RowMiddle goes from
                // 2 to 8, matching the 7 then 13 of ReturnZuNumbersOfShuPai.
                int DaAnShu = maxTmpArray.Max();
                RowMiddle = RowMiddle + DaAnShu + 2;
                RowColumn = tempIndex;
                i = i + this.NumsInOneRow * this.MeiZuTiShu;

            }
            // Removes only the inside lines, as in the horizontal methods.
            this.WordTable.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleNone;
            this.WordTable.Borders[WdBorderType.wdBorderVertical].LineStyle = WdLineStyle.wdLineStyleNone;
        }

        /// <summary>
        /// Vertical layout sized by MaxDaAnShu. Numbers run along a row starting at column
        /// tempIndex, with options in the rows beneath, and a spacer column is skipped after every
        /// MaxDaAnShu questions. After NumsInOneRow × MaxDaAnShu questions, the next row block
        /// starts MeiZuTiShu + 2 rows lower. Shape, title and table setup follow the other insert
        /// methods.
        /// </summary>
        private void InsertChoiceQuestionsByPamaWithShuPai(int TiShu, int QiShiTiHao, float SubQueTop, int ColumnsIndex)
        {
            ZhuiJia = false;
            if (CommenModel.Wd.Bookmarks.Exists("ChoiceQueEndBookMark"))
            {
                ZhuiJia = true;
            }

            this.ColsNum = (int)((CommenModel.ColWidth - 0.2) / this.ChoiceQueGeZiWidth);
            // Slots per row: MaxDaAnShu questions plus one spacer each, with three columns held
            // back. With 34 columns and MaxDaAnShu 4, 31 / 5 = 6.
            this.NumsInOneRow = (this.ColsNum - 3) / (this.MaxDaAnShu + 1);
            // Row blocks needed, rounded up, at NumsInOneRow × MaxDaAnShu questions per block.
            if (TiShu % (this.NumsInOneRow * this.MaxDaAnShu) == 0)
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MaxDaAnShu);
            }
            else
            {
                this.RowsNum = TiShu / (this.NumsInOneRow * this.MaxDaAnShu) + 1;
            }

            this.HalfRowNum = 0;
            //tempIndex用来调整空列
            int tempIndex = (this.ColsNum - this.NumsInOneRow * (this.MaxDaAnShu + 1)) / 2 + 1;
            if (tempIndex == 1)
            {
                // A first column of 1 is raised to 2 so column 1 stays blank.
                tempIndex = 2;
            }

            // Each row block counts MeiZuTiShu + 2 rows, plus one top row.
            this.RowsNum = this.RowsNum * (this.MeiZuTiShu + 2) + 1;

            float left, top, width, height;

            if (QiShiTiHao == this.ChoiceQueQiShiTiHao)
            {
                if (!ZhuiJia)
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 50;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
                else
                {
                    left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                    top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                    width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                    height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                    this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
                }
            }
            else
            {
                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth);
                height = CommenModel.Wa.CentimetersToPoints(this.RowsNum * this.ChoiceQueGeZiHeight) + 20;

                this.wordShape = this.commen.InsertShape(CommenModel.Wd, (int)MsoAutoShapeType.msoShapeRoundedRectangle, System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White), left, top, width, height);
            }

            // Captured before the title code reassigns height.
            this.InsertShapeHeight = height;
            this.wordShape.Adjustments[1] = 0.02f;
            this.wordShape.LockAnchor = (int)MsoTriState.msoFalse;
            this.wordShape.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;

            this.MyRange = this.wordShape.TextFrame.TextRange;
            if (QiShiTiHao == this.ChoiceQueQiShiTiHao && !ZhuiJia)
            {
                wordShape.TextFrame.MarginTop = 30;

                this.ChoiceQueTip = this.txtIntroduce.Text.Trim();

                left = CommenModel.Wa.CentimetersToPoints(CommenModel.LeftMargin + 0.5F) + CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth + CommenModel.ColumnSpace) * CommenModel.TextColumnsIndex;
                top = CommenModel.Wa.CentimetersToPoints(CommenModel.TopMargin + 0.2F) + SubQueTop;
                width = CommenModel.Wa.CentimetersToPoints(CommenModel.ColWidth - 1);
                height = 20;
                this.WordTextBox = this.commen.InsertTextBox(CommenModel.Wd, this.ChoiceQueTip, MsoTextOrientation.msoTextOrientationHorizontal, left, top, width, height);
                this.WordTextBox.Line.Visible = MsoTriState.msoFalse;
                this.WordTextBox.LockAnchor = (int)MsoTriState.msoFalse;
                this.WordTextBox.RelativeVerticalPosition = WdRelativeVerticalPosition.wdRelativeVerticalPositionPage;
                this.WordTextBox.TextFrame.MarginBottom = 0;

                this.TempRange = WordTextBox.TextFrame.TextRange;
                commen.SetFont(TempRange, "楷书", 10, 1);
                commen.SetParagraphAlignment(TempRange, WdParagraphAlignment.wdAlignParagraphCenter);
            }


            this.WordTable = this.commen.InsertTable(CommenModel.Wd, MyRange, this.RowsNum + this.HalfRowNum, this.ColsNum);
            this.WordTable.Range.ParagraphFormat.Alignment
                = WdParagraphAlignment.wdAlignParagraphCenter;
            this.WordTable.Range.Cells.VerticalAlignment
                = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            this.WordTable.Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            this.WordTable.Range.ParagraphFormat.LineSpacing = 10;
            this.WordTable.Rows.HeightRule = WdRowHeightRule.wdRowHeightExactly;
            this.WordTable.Rows.SetHeight(CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiHeight),
                WdRowHeightRule.wdRowHeightExactly);
            this.commen.SetTableColWidth(WordTable, CommenModel.Wa.CentimetersToPoints(this.ChoiceQueGeZiWidth));
            this.WordTable.TopPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.BottomPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.LeftPadding = CommenModel.Wa.CentimetersToPoints(0);
            this.WordTable.RightPadding = CommenModel.Wa.CentimetersToPoints(0);

            //设置字体
            this.TempRange = this.WordTable.Range;
            if (CommenModel.FontName == "MayStarFont1")
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 8, 0);
            }
            else
            {
                this.commen.SetFont(TempRange, CommenModel.FontName, 14, 0);
            }

            this.tempColNo = 2;
            this.tempRowNo = tempIndex;
            this.k = 0;
            int NumsInOneLieCounts = 1;

            for (int i = 0; i < TiShu; i++)
            {
                // Here tempColNo is passed as the row and tempRowNo + k as the column, the reverse
                // of what their names suggest.
                this.commen.InsertTextToCell(WordTable, this.ChoiceQueIds[i + QiShiTiHao].ToString(), this.tempColNo, this.tempRowNo + this.k);
                this.aCell = this.WordTable.Cell(this.tempColNo, this.tempRowNo + this.k);
                this.commen.SetFont(this.aCell.Range, "宋体", 9, 0);
                this.DaAnShu = this.ChoiceQueBeiXuanShu[i + QiShiTiHao];
                this.ChoiceQueBianMaType = this.ChoiceQueDaAnBianMa[i + QiShiTiHao];

                // Labels for 3 to 10 options run down the rows below the number. Other counts
                // leave only the number.
                if (this.DaAnShu == 3)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 4)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 5)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 6)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempColNo + 6, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempColNo + 6, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 7)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempColNo + 7, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempColNo + 7, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 8)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempColNo + 8, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempColNo + 8, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 9)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempColNo + 8, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "I", this.tempColNo + 9, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempColNo + 8, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "9", this.tempColNo + 9, this.tempRowNo + this.k);
                    }
                }
                else if (this.DaAnShu == 10)
                {
                    if (this.ChoiceQueBianMaType == 0)
                    {
                        this.commen.InsertTextToCell(WordTable, "A", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "B", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "C", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "D", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "E", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "F", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "G", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "H", this.tempColNo + 8, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "I", this.tempColNo + 9, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "J", this.tempColNo + 10, this.tempRowNo + this.k);
                    }
                    else
                    {
                        this.commen.InsertTextToCell(WordTable, "1", this.tempColNo + 1, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "2", this.tempColNo + 2, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "3", this.tempColNo + 3, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "4", this.tempColNo + 4, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "5", this.tempColNo + 5, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "6", this.tempColNo + 6, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "7", this.tempColNo + 7, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "8", this.tempColNo + 8, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "9", this.tempColNo + 9, this.tempRowNo + this.k);
                        this.commen.InsertTextToCell(WordTable, "10", this.tempColNo + 10, this.tempRowNo + this.k);
                    }
                }
                this.FilledRowNo = this.tempRowNo + this.k;
                this.k++;
                // After MaxDaAnShu questions, skip one spacer column and restart k.
                if (NumsInOneLieCounts % this.MaxDaAnShu == 0)
                {
                    this.tempRowNo = this.tempRowNo + this.MaxDaAnShu + 1;
                    this.k = 0;
                }
                // When a row block is full, move down MeiZuTiShu + 2 rows and back to the first
                // column.
                if (NumsInOneLieCounts % (this.NumsInOneRow * this.MaxDaAnShu) == 0)
                {
                    this.tempColNo = this.tempColNo + this.MeiZuTiShu + 2;
                    this.tempRowNo = tempIndex;
                    this.k = 0;
                }
                NumsInOneLieCounts++;
                // Bookmarks the table end after the block's last question.
                if (i == TiShu - 1)
                {
                    this.iStart = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                    this.iEnd = this.WordTable.Cell(this.RowsNum + this.HalfRowNum, 1).Range.End;
                    this.MyRange.Start = this.iStart;
                    this.MyRange.End = this.iEnd;
                    object bookmarkRange = this.MyRange;
                    CommenModel.Wd.Bookmarks.Add("TempEndBookMark", ref bookmarkRange);
                    CommenModel.Wd.Bookmarks.Add("ChoiceQueEndBookMark", ref bookmarkRange);
                    this.SubQueNo = this.ChoiceQueNum + 1;
                }
            }
            this.WordTable.Borders[WdBorderType.wdBorderHorizontal].LineStyle = WdLineStyle.wdLineStyleNone;
            this.WordTable.Borders[WdBorderType.wdBorderVertical].LineStyle = WdLineStyle.wdLineStyleNone;
        }
        #endregion

        /// <summary>
        /// 选择题总数变化
        /// </summary>
        private void txtAllCount_TextChanged(object sender, EventArgs e)
        {
            // An empty box is ignored, so clearing it to type a new total leaves the groups alone.
            if (this.txtAllCount.Text.Trim() != "")
            {
                int allTi = 0;
                if (!int.TryParse(this.txtAllCount.Text.Trim(), out allTi))
                {
                    // Text that is not a whole number is treated as 40.
                    allTi = 40;
                }
                // Group 1 is reset to the whole range, and group 2 to start just past it. Setting
                // txtEnd1 to the total can fire its handler, which stops because the end is not
                // below the total. Groups 3 to 10 keep whatever ranges they had, and MainF still
                // reads them.
                this.txtStart1.Text = "1";
                this.txtEnd1.Text = allTi.ToString();
                this.txtStart2.Text = (allTi + 1).ToString();
            }
        }

        #region 各组起始值和终止值变化
        private void txtEnd1_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd1.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                // Only an end below the total opens the next group, which then runs from one past
                // this end to the total. Setting that group's end to the total fires its own
                // handler, which stops because the end equals the total, so each edit moves at
                // most one group. For example, total 40 and group 1 ending at 25 make group 2
                // 26–40. When either box holds no whole number, the next group is left as it is.
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd1.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart2.Text = (temp + 1).ToString();
                    this.txtEnd2.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Same rule as txtEnd1_TextChanged, one step along: an end below the total makes group 3
        /// run from one past it to the total.
        /// </summary>
        private void txtEnd2_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd2.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd2.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart3.Text = (temp + 1).ToString();
                    this.txtEnd3.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Moves group 4 to follow group 3 when group 3 ends below the total.
        /// </summary>
        private void txtEnd3_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd3.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd3.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart4.Text = (temp + 1).ToString();
                    this.txtEnd4.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Moves group 5 to follow group 4 when group 4 ends below the total.
        /// </summary>
        private void txtEnd4_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd4.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd4.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart5.Text = (temp + 1).ToString();
                    this.txtEnd5.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Moves group 6 to follow group 5 when group 5 ends below the total.
        /// </summary>
        private void txtEnd5_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd5.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd5.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart6.Text = (temp + 1).ToString();
                    this.txtEnd6.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Moves group 7 to follow group 6 when group 6 ends below the total.
        /// </summary>
        private void txtEnd6_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd6.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd6.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart7.Text = (temp + 1).ToString();
                    this.txtEnd7.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Moves group 8 to follow group 7 when group 7 ends below the total.
        /// </summary>
        private void txtEnd7_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd7.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd7.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart8.Text = (temp + 1).ToString();
                    this.txtEnd8.Text = count.ToString();
                }
            }

        }

        /// <summary>
        /// Moves group 9 to follow group 8 when group 8 ends below the total.
        /// </summary>
        private void txtEnd8_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd8.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd8.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart9.Text = (temp + 1).ToString();
                    this.txtEnd9.Text = count.ToString();
                }
            }
        }

        /// <summary>
        /// Last link of the chain. txtEnd10 has no TextChanged handler, so editing group 10's end
        /// moves no other group.
        /// </summary>
        private void txtEnd9_TextChanged(object sender, EventArgs e)
        {
            if (this.txtEnd9.Text.Trim() != "")
            {
                int count = 0;
                int temp = 0;
                if (int.TryParse(this.txtAllCount.Text.Trim(), out count) && int.TryParse(this.txtEnd9.Text.Trim(), out temp) && temp < count)
                {
                    this.txtStart10.Text = (temp + 1).ToString();
                    this.txtEnd10.Text = count.ToString();
                }
            }
        }
        #endregion

    }
}
