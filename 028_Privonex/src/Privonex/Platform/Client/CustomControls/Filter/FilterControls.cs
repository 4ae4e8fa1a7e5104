using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Privonex.Platform.Domain.Enums.Filter;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Filter;

namespace Privonex.Platform.Client.CustomControls.Filter
{
    /// <summary>
    /// A popup filter: a row of inputs with OK/close buttons. OK builds an MSearchFilter (tag = the
    /// column key, title, item from BuildItem) and raises SubmitFilter; close raises CloseFilter with the key.
    /// Both close the popup.
    /// </summary>
    public abstract class FilterControlBase : UserControl, IFilterControl
    {
        protected readonly Popup Popup;
        protected readonly string Key;
        protected readonly string Title;
        protected readonly StackPanel Inputs = new StackPanel { Margin = new Thickness(8) };

        public event Action<MSearchFilter> SubmitFilter;
        public event Action<string> CloseFilter;

        protected FilterControlBase(Popup aPopup, string aKey = null, string aTitle = null)
        {
            Popup = aPopup;
            Key = aKey;
            Title = aTitle;
            var ok = new Button { Content = "确定", Margin = new Thickness(0, 6, 6, 0) };
            var close = new Button { Content = "关闭", Margin = new Thickness(0, 6, 0, 0) };
            ok.Click += (s, e) => Submit();
            close.Click += (s, e) => Close();
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(ok);
            buttons.Children.Add(close);
            var root = new StackPanel { Background = System.Windows.SystemColors.WindowBrush };
            if (aTitle != null) root.Children.Add(new TextBlock { Text = aTitle, Margin = new Thickness(8, 8, 8, 0) });
            root.Children.Add(Inputs);
            root.Children.Add(buttons);
            Content = root;
        }

        /// <summary>The item the inputs describe; null when nothing valid is entered.</summary>
        protected abstract MSearchFilterItem BuildItem();

        public virtual void SetSearchFilter(MSearchFilter aFilterItems) { }

        public void Submit()
        {
            var item = BuildItem();
            if (item == null) return;
            SubmitFilter?.Invoke(new MSearchFilter { FilterTag = Key, FilterTitle = Title, FilterItem = item, FilterDesc = string.Join(",", item.TextList) });
            if (Popup != null) Popup.IsOpen = false;
        }

        public void Close()
        {
            CloseFilter?.Invoke(Key);
            if (Popup != null) Popup.IsOpen = false;
        }
    }

    /// <summary>Tip only: shows the popup, filters nothing.</summary>
    public class TipFilter : FilterControlBase
    {
        public TipFilter(Popup aPopup) : base(aPopup) { }

        protected override MSearchFilterItem BuildItem() { return null; }
    }

    /// <summary>Text filter: contains / not contains / equal / starts with / ends with a text.</summary>
    public class TextFilter : FilterControlBase
    {
        private readonly ComboBox sign = new ComboBox();
        private readonly TextBox text = new TextBox { MinWidth = 120 };

        public TextFilter(Popup aPopup, string aKey, string aTitle) : base(aPopup, aKey, aTitle)
        {
            sign.ItemsSource = new[] { EFilterSign.Contain, EFilterSign.NotContain, EFilterSign.Equal, EFilterSign.StartsWith, EFilterSign.EndsWith };
            sign.SelectedIndex = 0;
            Inputs.Children.Add(sign);
            Inputs.Children.Add(text);
        }

        protected override MSearchFilterItem BuildItem()
        {
            if (string.IsNullOrEmpty(text.Text)) return null;
            var item = new MSearchFilterItem { FilterSign = (EFilterSign)sign.SelectedItem };
            item.AddValue(text.Text, text.Text);
            return item;
        }

        public override void SetSearchFilter(MSearchFilter aFilterItems)
        {
            var item = aFilterItems?.FilterItem;
            if (item == null || item.ValueList.Count == 0) return;
            sign.SelectedItem = item.FilterSign;
            text.Text = Convert.ToString(item.ValueList[0]);
        }
    }

    /// <summary>Number filter: greater/lesser (first option) and a between-and range (second option).</summary>
    public class DigitFilter : FilterControlBase
    {
        private readonly ComboBox sign = new ComboBox();
        private readonly TextBox from = new TextBox { MinWidth = 60 };
        private readonly TextBox to = new TextBox { MinWidth = 60 };

        public DigitFilter(Popup aPopup, string aKey, string aTitle, bool firstOption = true, bool secondOption = true) : base(aPopup, aKey, aTitle)
        {
            var signs = new List<EFilterSign>();
            if (firstOption) signs.AddRange(new[] { EFilterSign.Greater, EFilterSign.Lesser, EFilterSign.Equal, EFilterSign.GreaterEqual, EFilterSign.LesserEqual });
            if (secondOption) signs.Add(EFilterSign.BetweenAnd);
            sign.ItemsSource = signs;
            sign.SelectedIndex = 0;
            Inputs.Children.Add(sign);
            Inputs.Children.Add(from);
            Inputs.Children.Add(to);
        }

        /// <summary>Scale applied to what the user types (percent filters divide by 100).</summary>
        protected virtual decimal Scale { get { return 1m; } }

        protected override MSearchFilterItem BuildItem()
        {
            if (sign.SelectedItem == null) return null;
            var s = (EFilterSign)sign.SelectedItem;
            decimal a, b = 0;
            if (!decimal.TryParse(from.Text, out a)) return null;
            if (s == EFilterSign.BetweenAnd && !decimal.TryParse(to.Text, out b)) return null;
            var item = new MSearchFilterItem { FilterSign = s };
            item.AddValue(a / Scale, from.Text);
            if (s == EFilterSign.BetweenAnd) item.AddValue(b / Scale, to.Text);
            return item;
        }
    }

    /// <summary>Number filter whose values are typed as percentages.</summary>
    public class DigitPercentFilter : DigitFilter
    {
        public DigitPercentFilter(Popup aPopup, string aKey, string aTitle, bool firstOption = true, bool secondOption = true)
            : base(aPopup, aKey, aTitle, firstOption, secondOption) { }

        protected override decimal Scale { get { return 100m; } }
    }

    /// <summary>Pick-list filter: the checked items, their Value numbers.</summary>
    public class EnumFilter : FilterControlBase
    {
        protected readonly List<MEnumFilterItem> Items;

        public EnumFilter(Popup aPopup, string aKey, string aTitle, List<MEnumFilterItem> aItems) : base(aPopup, aKey, aTitle)
        {
            Items = aItems ?? new List<MEnumFilterItem>();
            foreach (var it in Items)
            {
                var cb = new CheckBox { Content = it.Text, IsChecked = it.Check, DataContext = it };
                cb.Checked += (s, e) => it.Check = true;
                cb.Unchecked += (s, e) => it.Check = false;
                Inputs.Children.Add(cb);
            }
        }

        protected virtual object ValueOf(MEnumFilterItem aItem) { return aItem.Value; }

        protected override MSearchFilterItem BuildItem()
        {
            var picked = Items.Where(i => i.Check).ToList();
            if (picked.Count == 0) return null;
            var item = new MSearchFilterItem { FilterSign = EFilterSign.Contain };
            foreach (var i in picked) item.AddValue(ValueOf(i), i.Text);
            return item;
        }
    }

    /// <summary>Pick-list filter matching on the items' texts.</summary>
    public class EnumStringFilter : EnumFilter
    {
        public EnumStringFilter(Popup aPopup, string aKey, string aTitle, List<MEnumFilterItem> aItems) : base(aPopup, aKey, aTitle, aItems) { }

        protected override object ValueOf(MEnumFilterItem aItem) { return aItem.Text; }
    }
}
