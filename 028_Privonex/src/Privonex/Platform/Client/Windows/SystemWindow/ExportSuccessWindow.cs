namespace Privonex.Platform.Client.Windows.SystemWindow
{
  using global::System;
  using global::System.CodeDom.Compiler;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.Runtime.CompilerServices;
  using global::System.Windows;
  using global::System.Windows.Controls;
  using global::System.Windows.Markup;
  using global::Privonex.Platform.Client;
  using global::Privonex.Platform.Client.CustomControls.Windows;
  using global::Logging;

  public class ExportSuccessWindow : ProWindow, IComponentConnector
  {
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
    private string GetFilePath()
    {
      return filePath;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetFilePath(string value)
    {
      filePath = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetContent()
    {
      return content;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetContent(string value)
    {
      content = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ExportSuccessWindow(string aContent, string aFilePath)
    {
      InitializeComponent();
      SetContent(aContent);
      SetFilePath(aFilePath);
      Initialize();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Initialize()
    {
      try
      {
        if (!string.IsNullOrEmpty(GetContent()))
        {
          Label_Content.Content = GetContent();
        }
        Button_Submit.Click += new RoutedEventHandler(Button_Submit_Click);
        Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_Cancel_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        Close();
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button_Submit_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        if (global::System.IO.File.Exists(GetFilePath()))
        {
          global::System.Diagnostics.Process.Start(GetFilePath());
        }
        ReturnResult = true;
        Close();
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
      }
    }

    [DebuggerNonUserCode]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (contentLoaded)
      {
        return;
      }
      contentLoaded = true;
      System.Uri resourceLocator = new System.Uri("/Privonex.Client;component/windows/systemwindow/exportsuccesswindow.xaml", System.UriKind.Relative);
      Application.LoadComponent(this, resourceLocator);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Delegate CreateExportHandler(Type delegateType, string handler)
    {
      return Delegate.CreateDelegate(delegateType, this, handler);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          Label_Content = (Label)target;
          return;
        case 2:
          Label_Separator = (Label)target;
          return;
        case 3:
          Button_Submit = (Button)target;
          return;
        case 4:
          Button_Cancel = (Button)target;
          return;
        default:
          contentLoaded = true;
          return;
      }
    }

    internal System.Windows.Controls.Label Label_Content;

    internal System.Windows.Controls.Label Label_Separator;

    internal System.Windows.Controls.Button Button_Submit;

    internal System.Windows.Controls.Button Button_Cancel;

    private string filePath;

    private string content;

    private bool contentLoaded;
  }
}
