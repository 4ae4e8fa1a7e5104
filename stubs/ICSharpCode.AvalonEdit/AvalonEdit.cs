// Stand-in for the AvalonEdit package (not served on NuGet here): a plain-text editor control with a
// line-split document, a text area holding the indentation strategy and a text view whose line
// transformers colour whole document lines. Only the members the callers use. The editor shows its
// text in a TextBox; the colour the transformers give a line is read through TextView.GetLineForeground.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Indentation;
using ICSharpCode.AvalonEdit.Rendering;

namespace ICSharpCode.AvalonEdit
{
    /// <summary>The text editor control.</summary>
    public class TextEditor : ContentControl
    {
        private readonly TextBox _box = new TextBox();

        public TextEditor()
        {
            Document = new TextDocument();
            TextArea = new TextArea(this);
            _box.AcceptsReturn = true;
            _box.AcceptsTab = true;
            _box.TextWrapping = TextWrapping.NoWrap;
            _box.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            _box.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            _box.TextChanged += (s, e) => { if (Document.Text != _box.Text) Document.Text = _box.Text; TextChanged?.Invoke(this, EventArgs.Empty); };
            Content = _box;
        }

        public event EventHandler TextChanged;

        public TextDocument Document { get; set; }

        public TextArea TextArea { get; private set; }

        public string Text
        {
            get { return Document.Text; }
            set { Document.Text = value ?? string.Empty; if (_box.Text != Document.Text) _box.Text = Document.Text; }
        }

        public void Clear() { Text = string.Empty; }

        public void AppendText(string textData) { Text = Text + textData; }
    }
}

namespace ICSharpCode.AvalonEdit.Document
{
    /// <summary>The editor's text, split into lines.</summary>
    public class TextDocument
    {
        private string _text = string.Empty;
        private readonly List<DocumentLine> _lines = new List<DocumentLine>();

        public TextDocument() { Split(); }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; Split(); }
        }

        public IList<DocumentLine> Lines { get { return _lines.AsReadOnly(); } }

        public string GetText(int offset, int length) { return _text.Substring(offset, length); }

        private void Split()
        {
            foreach (var l in _lines) l.IsDeleted = true;
            _lines.Clear();
            int start = 0, number = 1;
            for (int i = 0; i < _text.Length; i++)
            {
                if (_text[i] == '\r' || _text[i] == '\n')
                {
                    int end = i;
                    if (_text[i] == '\r' && i + 1 < _text.Length && _text[i + 1] == '\n') i++;
                    _lines.Add(new DocumentLine(number++, start, end));
                    start = i + 1;
                }
            }
            _lines.Add(new DocumentLine(number, start, _text.Length));
        }
    }

    /// <summary>One line of a document: 1-based number, offsets without the delimiter.</summary>
    public class DocumentLine
    {
        internal DocumentLine(int number, int offset, int endOffset)
        {
            LineNumber = number; Offset = offset; EndOffset = endOffset;
        }
        public int LineNumber { get; private set; }
        public int Offset { get; private set; }
        public int EndOffset { get; private set; }
        public int Length { get { return EndOffset - Offset; } }
        public bool IsDeleted { get; internal set; }
    }
}

namespace ICSharpCode.AvalonEdit.Indentation
{
    public interface IIndentationStrategy { }

    /// <summary>Keeps the previous line's indentation (the default strategy).</summary>
    public class DefaultIndentationStrategy : IIndentationStrategy { }
}

namespace ICSharpCode.AvalonEdit.Editing
{
    /// <summary>The editing area of a TextEditor.</summary>
    public class TextArea
    {
        private readonly TextEditor _owner;
        internal TextArea(TextEditor owner) { _owner = owner; TextView = new TextView(owner); }
        public TextDocument Document { get { return _owner.Document; } }
        public IIndentationStrategy IndentationStrategy { get; set; }
        public TextView TextView { get; private set; }
    }
}

namespace ICSharpCode.AvalonEdit.Rendering
{
    public interface IVisualLineTransformer
    {
        void Transform(DocumentLine line, VisualLineElement element);
    }

    /// <summary>Shows the document; line transformers colour its lines.</summary>
    public class TextView
    {
        private readonly TextEditor _owner;
        internal TextView(TextEditor owner) { _owner = owner; LineTransformers = new ObservableCollection<IVisualLineTransformer>(); }

        public IList<IVisualLineTransformer> LineTransformers { get; private set; }

        /// <summary>The foreground the transformers give a line (null: the editor's own).</summary>
        public Brush GetLineForeground(int lineNumber)
        {
            var doc = _owner.Document;
            if (lineNumber < 1 || lineNumber > doc.Lines.Count) return null;
            var line = doc.Lines[lineNumber - 1];
            var element = new VisualLineElement(line.Offset, line.EndOffset);
            foreach (var t in LineTransformers) t.Transform(line, element);
            return element.TextRunProperties.ForegroundBrush;
        }
    }

    /// <summary>A run of a visual line.</summary>
    public class VisualLineElement
    {
        internal VisualLineElement(int start, int end) { StartOffset = start; EndOffset = end; TextRunProperties = new VisualLineElementTextRunProperties(); }
        public int StartOffset { get; private set; }
        public int EndOffset { get; private set; }
        public VisualLineElementTextRunProperties TextRunProperties { get; private set; }
    }

    public class VisualLineElementTextRunProperties
    {
        public Brush ForegroundBrush { get; private set; }
        public void SetForegroundBrush(Brush foregroundBrush) { ForegroundBrush = foregroundBrush; }
    }

    /// <summary>Base of transformers that colour document lines.</summary>
    public abstract class DocumentColorizingTransformer : IVisualLineTransformer
    {
        private VisualLineElement _current;

        public void Transform(DocumentLine line, VisualLineElement element)
        {
            _current = element;
            try { ColorizeLine(line); } finally { _current = null; }
        }

        protected abstract void ColorizeLine(DocumentLine line);

        protected void ChangeLinePart(int startOffset, int endOffset, Action<VisualLineElement> action)
        {
            if (_current != null && startOffset <= _current.StartOffset && endOffset >= _current.EndOffset)
                action(_current);
        }
    }
}
