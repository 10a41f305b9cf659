/*
 * Collects settings for a block of multiple-choice questions and stores them in the static
 * CommenModel as parallel arrays with one entry per question. OK parses the boxes, fills the
 * arrays and closes; on any exception it shows a message, logs it and leaves the form open.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MyWord
{
    /// <summary>
    /// 主观题区域中的选择题：起始题号和题数、每题的备选答案数和编码、每组题数、排列方式
    /// </summary>
    public partial class Choice : Form
    {
        private CommenClass commen = new CommenClass();

        public Choice()
        {
            InitializeComponent();
            this.txtStart.Text = CommenModel.ZGTNumber.ToString();
            this.cbbAnswerType.SelectedIndex = 0;
            this.cbbPLFS.SelectedIndex = 0;
        }

        /// <summary>
        /// 确定：按题号顺序填好每题的题号、备选答案数和编码（字符型为0，数字型为1），关闭窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                int start = int.Parse(this.txtStart.Text.Trim());
                int count = int.Parse(this.txtCount.Text.Trim());
                int answerNum = int.Parse(this.txtAnswerNum.Text.Trim());
                CommenModel.MeiZuTiShu = int.Parse(this.txtMZTS.Text.Trim());
                // For start 21 and count 10 the ids are 21 to 30, and the next two arrays hold ten
                // copies of the option count and ten of the type index (0 for 字符型, 1 for 数字型).
                CommenModel.ChoiceQueIds = Enumerable.Range(start, count).ToArray();
                CommenModel.ChoiceQueBeiXuanShu = Enumerable.Repeat(answerNum, count).ToArray();
                CommenModel.ChoiceQueDaAnBianMa = Enumerable.Repeat(this.cbbAnswerType.SelectedIndex, count).ToArray();
                CommenModel.MaxDaAnShu = answerNum;
                CommenModel.CbbPLFS = this.cbbPLFS.Text;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作异常!", "提示");
                this.commen.WritLog(ex.ToString());
            }
        }
    }
}
