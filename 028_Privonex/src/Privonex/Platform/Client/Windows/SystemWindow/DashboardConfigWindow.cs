namespace Privonex.Platform.Client.Windows.SystemWindow
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.CodeDom.Compiler;
  using global::System.Collections.ObjectModel;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.Linq;
  using global::System.Runtime.CompilerServices;
  using global::System.Windows;
  using global::System.Windows.Controls;
  using global::System.Windows.Data;
  using global::System.Windows.Input;
  using global::System.Windows.Markup;
  using global::System.Windows.Media;
  using global::Privonex.Platform.Client;
  using global::Privonex.Platform.Client.CustomControls.ButtonControl;
  using global::Privonex.Platform.Client.CustomControls.Windows;
  using global::Privonex.Platform.Client.Manager;
  using global::Privonex.Platform.Client.Manager.Acc;
  using global::Privonex.Platform.Domain.Models.Setting;
  using global::Privonex.Platform.Domain.Models.Window;
  using global::Logging;
  using global::Pro.Common;

  public partial class DashboardConfigWindow : ProWindow, IComponentConnector
  {
    private ObservableCollection<MDashboardConfigItem> dashboardItems = new ObservableCollection<MDashboardConfigItem>();

    private ICollectionView dashboardView;

    public bool ReturnResult {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return this.returnResult;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        this.returnResult = value;
      }
    }

    private bool returnResult;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DashboardConfigWindow()
    {
      InitializeComponent();
      Initialize();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Initialize()
    {
      try
      {
        List<DashboardItemsSetting> settings = DashboardManager.LoadDashboardSettings();
        if (settings != null && settings.Count > 0)
        {
          int index = 0;
          foreach (DashboardItemsSetting setting in settings)
          {
            if (DashboardManager.IsKnownDashboardType(setting.Type))
            {
              MDashboardConfigItem configItem = new MDashboardConfigItem();
              configItem.DashboardIndex = index;
              configItem.DashboardName = setting.Type.GetAttachBinderData();
              configItem.DashboardShow = setting.Show;
              configItem.DashboardType = setting.Type;
              index++;
              dashboardItems.Add(configItem);
            }
          }
        }
        ListBox_Dashboard.PreviewMouseMove += new MouseEventHandler(ListBox_Dashboard_PreviewMouseMove);
        ListBox_Dashboard.DragEnter += new DragEventHandler(ListBox_Dashboard_DragEnter);
        ListBox_Dashboard.Drop += new DragEventHandler(ListBox_Dashboard_Drop);
        ListBox_Dashboard.SelectedIndex = 0;
        ListBox_Dashboard.ItemsSource = dashboardItems;
        dashboardView = CollectionViewSource.GetDefaultView(ListBox_Dashboard.ItemsSource);
        dashboardView.SortDescriptions.Add(new SortDescription("DashboardIndex", ListSortDirection.Ascending));
        Button_Submit.Click += new RoutedEventHandler(Button_Submit_Click);
        Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
        Button_ItemUp.Click += new RoutedEventHandler(Button_ItemUp_Click);
        Button_ItemDown.Click += new RoutedEventHandler(Button_ItemDown_Click);
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ListBox_Dashboard_Drop(object sender, DragEventArgs b)
    {
      try
      {
        Point point = b.GetPosition(ListBox_Dashboard);
        if (VisualTreeHelper.HitTest(ListBox_Dashboard, point) == null)
        {
          return;
        }
        RefreshIndexes();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ListBox_Dashboard_DragEnter(object sender, DragEventArgs b)
    {
      try
      {
        Point point = b.GetPosition(ListBox_Dashboard);
        HitTestResult result = VisualTreeHelper.HitTest(ListBox_Dashboard, point);
        if (result == null)
        {
          return;
        }
        if (FindVisualParent<SwitchButton>(result.VisualHit) != null)
        {
          return;
        }
        MDashboardConfigItem dashboardConfigItem = b.Data.GetData(typeof(MDashboardConfigItem)) as MDashboardConfigItem;
        if (dashboardConfigItem == null)
        {
          return;
        }
        ListBoxItem listBoxItem = FindVisualParent<ListBoxItem>(result.VisualHit);
        if (listBoxItem == null)
        {
          return;
        }
        MDashboardConfigItem d = listBoxItem.DataContext as MDashboardConfigItem;
        if (d == dashboardConfigItem)
        {
          return;
        }
        if (ListBox_Dashboard.Items.IndexOf(d) < ListBox_Dashboard.Items.IndexOf(dashboardConfigItem))
        {
          dashboardItems.Remove(dashboardConfigItem);
          dashboardItems.Insert(ListBox_Dashboard.Items.IndexOf(d), dashboardConfigItem);
        }
        else
        {
          dashboardItems.Remove(dashboardConfigItem);
          dashboardItems.Insert(ListBox_Dashboard.Items.IndexOf(d) + 1, dashboardConfigItem);
        }
        RefreshIndexes();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ListBox_Dashboard_PreviewMouseMove(object sender, MouseEventArgs b)
    {
      try
      {
        if (b.LeftButton == MouseButtonState.Pressed)
        {
          Point point = b.GetPosition(ListBox_Dashboard);
          HitTestResult result = VisualTreeHelper.HitTest(ListBox_Dashboard, point);
          if (result == null)
          {
            return;
          }
          if (FindVisualParent<SwitchButton>(result.VisualHit) != null)
          {
            return;
          }
          ListBoxItem listBoxItem = FindVisualParent<ListBoxItem>(result.VisualHit);
          if (listBoxItem == null)
          {
            return;
          }
          ListBoxItem listBoxItem2 = FindVisualParent<ListBoxItem>(result.VisualHit);
          if (listBoxItem2 == null || listBoxItem2.DataContext != ListBox_Dashboard.SelectedItem)
          {
            return;
          }
          DataObject dataObject = new DataObject(listBoxItem2.DataContext as MDashboardConfigItem);
          DragDrop.DoDragDrop(ListBox_Dashboard, dataObject, DragDropEffects.Move);
        }
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static T FindVisualParent<T>(DependencyObject obj) where T : class
    {
      try
      {
        for (; obj != null; obj = VisualTreeHelper.GetParent(obj))
        {
          if (obj is T)
          {
            return obj as T;
          }
        }
        return default(T);
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
        return default(T);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RefreshIndexes()
    {
      try
      {
        int index = 0;
        foreach (MDashboardConfigItem dashboardConfigItem in dashboardItems)
        {
          dashboardConfigItem.DashboardIndex = index;
          index++;
        }
        dashboardView.Refresh();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_ItemUp_Click(object sender, RoutedEventArgs b)
    {
      try
      {
        if (ListBox_Dashboard.SelectedItem == null)
        {
          return;
        }
        MDashboardConfigItem _ConfigItem = ListBox_Dashboard.SelectedItem as MDashboardConfigItem;
        if (_ConfigItem == null)
        {
          return;
        }
        MDashboardConfigItem dashboardConfigItem = dashboardItems.FirstOrDefault((MDashboardConfigItem c) => c.DashboardIndex == _ConfigItem.DashboardIndex - 1);
        if (dashboardConfigItem != null)
        {
          dashboardConfigItem.DashboardIndex++;
          _ConfigItem.DashboardIndex--;
          dashboardItems.Move(dashboardItems.IndexOf(_ConfigItem), dashboardItems.IndexOf(dashboardConfigItem));
        }
        dashboardView.Refresh();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_ItemDown_Click(object sender, RoutedEventArgs b)
    {
      try
      {
        if (ListBox_Dashboard.SelectedItem == null)
        {
          return;
        }
        MDashboardConfigItem _ConfigItem = ListBox_Dashboard.SelectedItem as MDashboardConfigItem;
        if (_ConfigItem == null)
        {
          return;
        }
        MDashboardConfigItem dashboardConfigItem = dashboardItems.FirstOrDefault((MDashboardConfigItem c) => c.DashboardIndex == _ConfigItem.DashboardIndex + 1);
        if (dashboardConfigItem != null)
        {
          _ConfigItem.DashboardIndex++;
          dashboardConfigItem.DashboardIndex--;
          dashboardItems.Move(dashboardItems.IndexOf(_ConfigItem), dashboardItems.IndexOf(dashboardConfigItem));
        }
        dashboardView.Refresh();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_Cancel_Click(object sender, RoutedEventArgs b)
    {
      try
      {
        Close();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_Submit_Click(object sender, RoutedEventArgs b)
    {
      try
      {
        if (dashboardItems != null && dashboardItems.Count > 0)
        {
          List<DashboardItemsSetting> items = new List<DashboardItemsSetting>();
          foreach (object item in ListBox_Dashboard.Items)
          {
            MDashboardConfigItem configItem = item as MDashboardConfigItem;
            DashboardItemsSetting setting = new DashboardItemsSetting();
            setting.Show = configItem.DashboardShow;
            setting.Type = configItem.DashboardType;
            items.Add(setting);
          }
          SettingManager.SaveDashboardItems(items);
          MainViewHub.AccDataSourceHolder.Current.UpdateDataSource?.Invoke();
        }
        ReturnResult = true;
        Close();
      }
      catch (Exception e)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", e);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Delegate CreateConfigHandler(Type delegateType, string handler)
    {
      return Delegate.CreateDelegate(delegateType, this, handler);
    }
  }
}
