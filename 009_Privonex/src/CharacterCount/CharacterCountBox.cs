/*
 * A WPF control that measures Text as its byte length in code page 936 and sets IsWarning when
 * that length falls outside MinNum..MaxNum. Changing Text, WildCard or BreakCard runs
 * RecalculateCount directly. Changing either limit runs UpdateShowNum, which rebuilds the ShowNum
 * label and then recalculates, so Count and IsWarning follow the current limits. Count, ShowNum
 * and IsWarning have no callbacks of their own and are written by these two methods.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace CharacterCount
{
    internal class CharacterCountBox : Control
    {
        /// <summary>
        /// Changing either limit rebuilds ShowNum and also recalculates Count and IsWarning.
        /// </summary>
        public static readonly DependencyProperty MaxNumProperty = DependencyProperty.Register("MaxNum", typeof(int), typeof(CharacterCountBox), new PropertyMetadata(0, UpdateShowNum));
        public static readonly DependencyProperty MinNumProperty = DependencyProperty.Register("MinNum", typeof(int), typeof(CharacterCountBox), new PropertyMetadata(0, UpdateShowNum));
        public static readonly DependencyProperty ShowNumProperty = DependencyProperty.Register("ShowNum", typeof(string), typeof(CharacterCountBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty IsWarningProperty = DependencyProperty.Register("IsWarning", typeof(bool), typeof(CharacterCountBox), new PropertyMetadata(false));
        public static readonly DependencyProperty CountProperty = DependencyProperty.Register("Count", typeof(int), typeof(CharacterCountBox), new PropertyMetadata(0));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(CharacterCountBox), new PropertyMetadata(string.Empty, RecalculateCount));
        public static readonly DependencyProperty WildCardProperty = DependencyProperty.Register("WildCard", typeof(bool), typeof(CharacterCountBox), new PropertyMetadata(false, RecalculateCount));
        public static readonly DependencyProperty BreakCardProperty = DependencyProperty.Register("BreakCard", typeof(bool), typeof(CharacterCountBox), new PropertyMetadata(false, RecalculateCount));

        /// <summary>
        /// 最大字符数
        /// </summary>
        public int MaxNum
        {
            get
            {
                return (int)GetValue(MaxNumProperty);
            }
            set
            {
                SetValue(MaxNumProperty, value);
            }
        }

        /// <summary>
        /// 最小字符数
        /// </summary>
        public int MinNum
        {
            get
            {
                return (int)GetValue(MinNumProperty);
            }
            set
            {
                SetValue(MinNumProperty, value);
            }
        }
        public string ShowNum
        {
            get
            {
                return (string)GetValue(ShowNumProperty);
            }
            set
            {
                SetValue(ShowNumProperty, value);
            }
        }
        public bool IsWarning
        {
            get
            {
                return (bool)GetValue(IsWarningProperty);
            }
            set
            {
                SetValue(IsWarningProperty, value);
            }
        }
        public int Count
        {
            get
            {
                return (int)GetValue(CountProperty);
            }
            set
            {
                SetValue(CountProperty, value);
            }
        }
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }
        public bool WildCard
        {
            get
            {
                return (bool)GetValue(WildCardProperty);
            }
            set
            {
                SetValue(WildCardProperty, value);
            }
        }
        public bool BreakCard
        {
            get
            {
                return (bool)GetValue(BreakCardProperty);
            }
            set
            {
                SetValue(BreakCardProperty, value);
            }
        }
        /// <summary>
        /// Counts bytes, not characters: in code page 936 an ASCII character takes one byte and a
        /// Chinese character takes two, so "ab中" gives Count 4. WildCard first filters the text
        /// through GetStringExcludeBrackets. BreakCard removes every occurrence of a table string
        /// and then trims.
        /// </summary>
        public static void RecalculateCount(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            // Registered only on this type's own properties, so the sender is always a
            // CharacterCountBox here.
            CharacterCountBox box = sender as CharacterCountBox;
            if (!string.IsNullOrEmpty(box.Text))
            {
                if (box.WildCard && box.BreakCard)
                {
                    string text = Pro.Common.MyTools.GetStringExcludeBrackets(box.Text);
                    box.Count = Encoding.GetEncoding(936).GetBytes(text.Replace(StringLookup.StringTable.bYwMcIsN1R(9326), "").Trim()).Length;
                }
                else if (box.WildCard)
                {
                    string text = Pro.Common.MyTools.GetStringExcludeBrackets(box.Text);
                    // Unlike the other three branches, this one does not call Trim, so leading and
                    // trailing spaces are counted.
                    box.Count = Encoding.GetEncoding(936).GetBytes(text).Length;
                }
                else if (box.BreakCard)
                {
                    box.Count = Encoding.GetEncoding(936).GetBytes(box.Text.Replace(StringLookup.StringTable.bYwMcIsN1R(9326), "").Trim()).Length;
                }
                else
                {
                    box.Count = Encoding.GetEncoding(936).GetBytes(box.Text.Trim()).Length;
                }
            }
            else
            {
                // Null and empty text both give zero, which is still below any positive MinNum and
                // so warns.
                box.Count = 0;
            }
            // A count equal to either bound is valid. Example: with MinNum 2 and MaxNum 10, Count
            // 10 does not warn but Count 11 does. With the defaults of 0 and 0, any non-empty text
            // warns.
            if (box.Count > box.MaxNum || box.Count < box.MinNum)
            {
                box.IsWarning = true;
            }
            else
            {
                box.IsWarning = false;
            }
        }
        public static void UpdateShowNum(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            CharacterCountBox box = sender as CharacterCountBox;
            // A MinNum of zero shows only the maximum: MaxNum 20 shows "20". MinNum 5 with MaxNum
            // 20 shows "5", then a separator from the string table, then "20".
            if (box.MinNum == 0)
            {
                box.ShowNum = box.MaxNum.ToString();
            }
            else
            {
                box.ShowNum = box.MinNum.ToString() + StringLookup.StringTable.bYwMcIsN1R(9332) + box.MaxNum.ToString();
            }
            // Runs after ShowNum is set so IsWarning is checked again against the new limits even
            // though Text did not change. The args passed along belong to the limit property, and
            // RecalculateCount does not read them.
            RecalculateCount(sender, args);
        }
        static CharacterCountBox()
        {
            // Points DefaultStyleKey at this type, so WPF looks up the control's template in theme
            // resources keyed by CharacterCountBox rather than using the base Control style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CharacterCountBox), new FrameworkPropertyMetadata(typeof(CharacterCountBox)));
        }
    }
}
