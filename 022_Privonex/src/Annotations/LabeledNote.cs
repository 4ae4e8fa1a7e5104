/*
 * Keeps a label and a note as two independent strings behind getter and setter pairs.
 */
namespace Annotations
{
    internal class LabeledNote
    {
        /// <summary>
        /// Both fields stay null until their setter runs; the setters accept any value, including
        /// null.
        /// </summary>
        string label;
        internal string GetLabel() => label;
        internal void SetLabel(string value) => label = value;
        string note;
        internal string GetNote() => note;
        internal void SetNote(string value) => note = value;
    }
}
