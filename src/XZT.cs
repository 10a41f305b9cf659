/*
 * Edits the optional-question settings kept in CommenModel: the constructor shows the current
 * values, and OK stores the trimmed texts back and closes, with no parsing, so any text, including
 * empty, is accepted.
 */
using System;
using System.Windows.Forms;

namespace MyWord
{
    /// <summary>
    /// 选做题参数：可选的题号（如 22 23 24）、给考生的提示和卷型
    /// </summary>
    public partial class XZT : Form
    {
        public XZT()
        {
            InitializeComponent();
            this.txtTiHao.Text = CommenModel.XztTiHao;
            this.txtTip.Text = CommenModel.XztTip;
            this.txtType.Text = CommenModel.XztType;
        }

        /// <summary>
        /// 确定：记下参数，关闭窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CommenModel.XztTiHao = this.txtTiHao.Text.Trim();
            CommenModel.XztTip = this.txtTip.Text.Trim();
            CommenModel.XztType = this.txtType.Text.Trim();
            this.Close();
        }
    }
}
