/*
 * Bridges the host to the dialogs: the constructor stores the Word application in the static
 * CommenModel.Wa, and each command runs PrepareDocument before opening its modal dialog.
 * PrepareDocument points CommenModel.Wd at the active document, has CommenClass read the page
 * parameters, and draws the locate box only for documents not yet in locatedDocuments.
 */
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;

namespace MyWord
{
    /// <summary>
    /// 插件入口：宿主加载插件时传入 Word 应用程序，提供“插入客观题”和“添加主观题”两个命令
    /// </summary>
    public class ThisAddIn
    {
        private CommenClass commen = new CommenClass();
        /// <summary>
        /// 已画过定位框的文档
        /// </summary>
        private List<Word.Document> locatedDocuments = new List<Word.Document>();

        public ThisAddIn(Word.Application application)
        {
            CommenModel.Wa = application;
        }

        /// <summary>
        /// 插入客观题
        /// </summary>
        public void ShowAddChoice()
        {
            this.PrepareDocument();
            new AddChoice().ShowDialog();
        }

        /// <summary>
        /// 添加主观题
        /// </summary>
        public void ShowAddZGT()
        {
            this.PrepareDocument();
            new AddZGT().ShowDialog();
        }

        /// <summary>
        /// 取活动文档，读取页面参数；第一次处理该文档时画出页面的定位框
        /// </summary>
        public void PrepareDocument()
        {
            CommenModel.Wd = CommenModel.Wa.ActiveDocument;
            this.commen.GetParameters();
            // The list lives as long as this object, so repeated commands never redraw a
            // document's box.
            if (!this.locatedDocuments.Contains(CommenModel.Wd))
            {
                this.commen.InsertLocateBox(CommenModel.PageIndex);
                this.locatedDocuments.Add(CommenModel.Wd);
            }
        }
    }
}
