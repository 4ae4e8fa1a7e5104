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

  public partial class ExportSuccessWindow : ProWindow, IComponentConnector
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
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Delegate CreateExportHandler(Type delegateType, string handler)
    {
      return Delegate.CreateDelegate(delegateType, this, handler);
    }

    private string filePath;

    private string content;
  }
}
