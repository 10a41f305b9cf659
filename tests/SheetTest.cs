/*
 * Base class for dialog-driven add-in tests. The constructor resets the CommenModel layout
 * statics, opens a fresh answer sheet in a new Word instance and creates the add-in on it. A test
 * queues steps for each form with On and OnMessage, then passes a command to Drive. Drive's timer
 * polls the visible forms every 20 ms while the command blocks in modal dialogs, and runs the head
 * step on the newest form that matches it. The helpers then read shapes, tables and named
 * controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Core;
using MyWord;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyWord.Tests
{
    /// <summary>
    /// 每个测试一份宿主示例的空白答题卡文档和插件；CommenModel 的排版位置回到初始值。
    /// 对话框是真实的模态窗体：Drive 排好要在各窗体上做的步骤，由计时器在窗体出现后执行。
    /// </summary>
    public abstract class SheetTest
    {
        /// <summary>
        /// Each test gets its own Word application because xUnit creates a new instance of the
        /// class per test.
        /// </summary>
        protected Word.Application Wa = new Word.Application();
        protected Word.Document Wd;
        protected ThisAddIn AddIn;
        /// <summary>
        /// Each entry pairs a form matcher with an action. Drive only ever looks at the head, so
        /// steps run strictly in the order they were queued.
        /// </summary>
        private Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();

        protected SheetTest()
        {
            // These statics are shared by every test. Resetting ZGTNumber to 41 is why the first
            // frame in each test is titled 41.
            CommenModel.TextColumnsIndex = 0;
            CommenModel.HeadHeightAndChoiceHeight = 0;
            CommenModel.ZGTNumber = 41;
            this.Wd = MyWordHost.Program.OpenAnswerSheet(this.Wa);
            this.AddIn = new ThisAddIn(this.Wa);
        }

        internal SheetTest On<T>(Action<T> act) where T : Form
        {
            // Matches any form assignable to T, so the cast in the action is valid.
            this.steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
            return this;
        }

        /// <summary>
        /// 关闭下一个消息框，交出它的文字
        /// </summary>
        internal SheetTest OnMessage(Action<string> check)
        {
            this.steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(
                f => f.GetType().Name == "MessageBoxForm",
                f =>
                {
                    // The text is read by reflection from the box's private field. The box is
                    // closed before check runs, so a failing check cannot leave it open.
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.Close();
                    check(text);
                }));
            return this;
        }

        /// <summary>
        /// 执行命令，在它打开的窗体上依次做排好的步骤；步骤做完后关掉还开着的窗体
        /// </summary>
        internal void Drive(Action command)
        {
            // failure keeps only the first exception. running counts steps that have been
            // dispatched but have not yet returned.
            Exception failure = null;
            int running = 0;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the message
            // loops of the command's modal dialogs.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // 没有排到的消息框（如 操作异常：）关掉，测试失败而不是一直等着
                Form notice = open.LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && (this.steps.Count == 0 || !this.steps.Peek().Key(f)));
                if (notice != null)
                {
                    failure = failure ?? new Exception("未预期的消息框");
                    // Clearing the queue stops any further steps, and the remaining forms are
                    // closed on later ticks.
                    this.steps.Clear();
                    notice.Close();
                    return;
                }
                if (this.steps.Count == 0)
                {
                    // Forms are closed only after every dispatched step has returned; closing them
                    // ends the modal loops so the command can return.
                    if (running == 0)
                    {
                        open.ForEach(f => f.Close());
                    }
                    return;
                }
                // If no visible form matches the head step yet, nothing happens and the next tick
                // tries again.
                Form form = open.LastOrDefault(this.steps.Peek().Key);
                if (form != null)
                {
                    // 步骤在计时器事件之外执行，这样它打开模态窗体时计时器照常触发
                    Action<Form> step = this.steps.Dequeue().Value;
                    // The count is raised before dispatch, so a tick that arrives before the step
                    // runs cannot close its form.
                    running++;
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            step(form);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                            this.steps.Clear();
                        }
                        running--;
                    }));
                }
            };
            timer.Start();
            try
            {
                command();
            }
            finally
            {
                // The timer is disposed in finally, so it stops even when the command throws.
                timer.Dispose();
            }
            if (failure != null)
            {
                // Rethrows the first failure and keeps its original stack trace.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            // A step whose form never appeared is still in the queue, and that fails the test
            // here.
            Assert.Empty(this.steps);
        }

        /// <summary>
        /// 经插件入口打开“添加主观题”，改好对话框后按“生成”
        /// </summary>
        protected void Create(Action<AddZGT> set)
        {
            this.On<AddZGT>(f =>
            {
                set(f);
                Click(f, "btnCreate");
            }).Drive(this.AddIn.ShowAddZGT);
        }

        /// <summary>
        /// 在“添加主观题”中选中类型 radio，在它打开的参数对话框上做 set 并按“确定”，再按“生成”
        /// </summary>
        protected void CreateWith<T>(string radio, Action<T> set) where T : Form
        {
            // Pressing btnCreate with the radio checked must open a T dialog, which the second
            // step then fills in and confirms.
            this.On<AddZGT>(f =>
            {
                Find<RadioButton>(f, radio).Checked = true;
                Click(f, "btnCreate");
            }).On<T>(d =>
            {
                set(d);
                Click(d, "btnOK");
            }).Drive(this.AddIn.ShowAddZGT);
        }

        /// <summary>
        /// 文档中第 index 块主观题的边框（定位框之后的矩形）
        /// </summary>
        protected Word.Shape Area(int index)
        {
            // The first ten shapes are the locate boxes that StartTests counts. index is
            // zero-based among the rectangles after them.
            return this.Wd.Shapes.Skip(10).Where(s => s.Type == MsoShapeType.msoAutoShape && s.AutoShapeType == MsoAutoShapeType.msoShapeRectangle).ElementAt(index);
        }

        protected string[] Titles()
        {
            // Returns every text box in shape order, so select-question tips and number boxes are
            // included as well as titles.
            return this.Wd.Shapes.Where(s => s.Type == MsoShapeType.msoTextBox).Select(s => s.TextFrame.TextRange.Text).ToArray();
        }

        /// <summary>
        /// 从 (row, col) 起，沿 (dRow, dCol) 方向的 count 个单元格的文字
        /// </summary>
        protected static string[] Texts(Word.Table table, int row, int col, int dRow, int dCol, int count)
        {
            // Word cells are 1-based. For example, (2, 2, 0, 1, 5) reads row 2, columns 2 to 6.
            return Enumerable.Range(0, count).Select(i => table.Cell(row + i * dRow, col + i * dCol).Range.Text).ToArray();
        }

        /// <summary>
        /// CommenClass.WritLog 今天的日志文件
        /// </summary>
        protected static readonly string LogFile = "C://SystemLog//" + DateTime.Now.ToString("yyyyMMdd") + ".txt";

        protected static string ReadLog()
        {
            return File.ReadAllText(LogFile, Encoding.GetEncoding("gb2312"));
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws when the name is missing or appears more
            // than once.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Set(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        protected static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        protected float Cm(float points)
        {
            // A point is 1/72 inch and an inch is 2.54 cm, so 72 pt gives 2.54 cm.
            return points * 2.54f / 72f;
        }
    }
}
