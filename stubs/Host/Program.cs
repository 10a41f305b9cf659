// 宿主示例，代替 Word：打开一份空白答题卡文档（A3 横向，42 × 29.7 厘米，三栏，栏间距 1 厘米，
// 页边距 2 厘米），通过 ThisAddIn 加载 MyWord，窗口中每个命令一个按钮，下面是文档的文本视图；
// 关闭窗口时把文本视图打印到标准输出。
using System;
using System.Drawing;
using System.Windows.Forms;
using MyWord;
using Word = Microsoft.Office.Interop.Word;

namespace MyWordHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Word.Application wa = new Word.Application();
            Word.Document wd = OpenAnswerSheet(wa);
            ThisAddIn addIn = new ThisAddIn(wa);

            Form form = new Form { Text = "MyWord", Size = new Size(900, 600) };
            // Document.ToString gives the stub's text view here; on a real Word interop document
            // it would only give the COM wrapper's type name.
            TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = wd.ToString() };
            FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddCommand(commands, "插入客观题", addIn.ShowAddChoice, view, wd);
            AddCommand(commands, "添加主观题", addIn.ShowAddZGT, view, wd);
            form.Controls.Add(view);
            form.Controls.Add(commands);
            form.FormClosed += (sender, e) => Console.Write(wd.ToString());
            Application.Run(form);
        }

        /// <summary>
        /// 新建空白答题卡文档：A3 横向，三栏，栏间距 1 厘米，页边距 2 厘米
        /// </summary>
        public static Word.Document OpenAnswerSheet(Word.Application wa)
        {
            Word.Document wd = wa.Documents.Add();
            wd.PageSetup.PageWidth = wa.CentimetersToPoints(42);
            wd.PageSetup.PageHeight = wa.CentimetersToPoints(29.7f);
            wd.PageSetup.TopMargin = wd.PageSetup.BottomMargin = wd.PageSetup.LeftMargin = wd.PageSetup.RightMargin = wa.CentimetersToPoints(2);
            wd.PageSetup.TextColumns.Count = 3;
            wd.PageSetup.TextColumns.Spacing = wa.CentimetersToPoints(1);
            return wd;
        }

        private static void AddCommand(FlowLayoutPanel commands, string text, Action command, TextBox view, Word.Document wd)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) =>
            {
                command();
                view.Text = wd.ToString();
            };
            commands.Controls.Add(button);
        }
    }
}
