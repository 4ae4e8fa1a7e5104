/*
 * Extends the AvalonEdit editor with default auto-indentation and per-line colouring: each
 * SetLineColor call adds one more LineColorizer to the text view.
 */
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Pro.ExControls.Controls
{
    /// <summary>
    /// 代码编辑器控件，基于AvalonEdit
    /// </summary>
    public class ProTextEditor : TextEditor
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        public ProTextEditor() : base()
        {
            //设置自动缩进策略
            TextArea.IndentationStrategy = new ICSharpCode.AvalonEdit.Indentation.DefaultIndentationStrategy();
        }

        /// <summary>
        /// 设置文本行的颜色
        /// </summary>
        /// <param name="lineNumber">文本行（序号）</param>
        /// <param name="colorValue">颜色值</param>
        public void SetLineColor(int lineNumber, Brush colorValue)
        {
            // AvalonEdit lines are 1-based, so a lineNumber equal to Lines.Count is the last line;
            // larger values are silently ignored.
            if(Document != null && Document.Lines.Count >= lineNumber)
            {
                // The transformer stays in the collection and applies each time that line is
                // rendered.
                TextArea.TextView.LineTransformers.Add(new LineColorizer(lineNumber, colorValue));
            }
        }
    }
}
