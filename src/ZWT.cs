/*
 * Edits the essay-grid settings held in CommenModel: the constructor shows the current values, and
 * OK parses and stores each box, then closes. A bad value in a later box throws after the earlier
 * values are already saved; the error is shown and logged, and the form stays open.
 */
using System;
using System.Windows.Forms;

namespace MyWord
{
    /// <summary>
    /// 作文题参数：字数、每行字数、格子宽度、行距和字数标注的间隔
    /// </summary>
    public partial class ZWT : Form
    {
        private CommenClass commen = new CommenClass();

        public ZWT()
        {
            InitializeComponent();
            this.txtWordNum.Text = CommenModel.WordNum.ToString();
            this.txtZiShuInRow.Text = CommenModel.ZiShuInRow.ToString();
            this.txtGridWidth.Text = CommenModel.GridWidth.ToString();
            this.txtSpacingRow.Text = CommenModel.SpacingRow.ToString();
            this.txtZiShuTip.Text = CommenModel.ZiShuTip.ToString();
        }

        /// <summary>
        /// 确定：记下参数，关闭窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                CommenModel.WordNum = int.Parse(this.txtWordNum.Text.Trim());
                CommenModel.ZiShuInRow = int.Parse(this.txtZiShuInRow.Text.Trim());
                // float.Parse and the ToString calls in the constructor both use the current
                // culture, so the decimal separator that is shown is the one that is accepted.
                CommenModel.GridWidth = float.Parse(this.txtGridWidth.Text.Trim());
                CommenModel.SpacingRow = float.Parse(this.txtSpacingRow.Text.Trim());
                CommenModel.ZiShuTip = int.Parse(this.txtZiShuTip.Text.Trim());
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
