/*
 * An AvalonEdit transformer that sets the foreground of one 1-based document line, using the given
 * brush or red when none is given.
 */
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Rendering;
using System;
using System.Windows.Media;

namespace Pro.ExControls.Controls
{
    public class LineColorizer : DocumentColorizingTransformer
    {
        /// <summary>
        /// Kept at 1 or higher by both constructors and the setter, all of which throw for lower
        /// values.
        /// </summary>
        private int _lineNumber;

        /// <summary>
        /// Null when the one-argument constructor is used, which makes the line red.
        /// </summary>
        private Brush _colorValue;
        public LineColorizer(int lineNumber)
        {
            if (lineNumber < 1)
                throw new ArgumentOutOfRangeException("lineNumber", lineNumber, "偏移错误");
            _lineNumber = lineNumber;
        }

        public LineColorizer(int lineNumber, Brush colorValue)
        {
            _colorValue = colorValue;
            if (lineNumber < 1)
                throw new ArgumentOutOfRangeException("lineNumber", lineNumber, "偏移错误");
            _lineNumber = lineNumber;
        }

        public int LineNumber
        {
            get { return _lineNumber; }
            set
            {
                if (value < 1)
                    throw new ArgumentOutOfRangeException("lineNumber", value, "偏移错误");
                // The setter only stores the new number; nothing here causes the editor to redraw.
                _lineNumber = value;
            }
        }

        protected override void ColorizeLine(DocumentLine line)
        {
            // Deleted lines are skipped, and only the line whose number matches is changed.
            if (!line.IsDeleted && line.LineNumber == _lineNumber)
            {
                // Colors from the line's start offset to its end offset, which covers the line's
                // text without its line break.
                ChangeLinePart(line.Offset, line.EndOffset, (element) =>
                {
                    if (_colorValue == null)
                    {
                        element.TextRunProperties.SetForegroundBrush(Brushes.Red);
                    }
                    else
                    {
                        element.TextRunProperties.SetForegroundBrush(_colorValue);
                    }
                });
            }
        }
    }
}
