using Privonex.Platform.Client.CustomControls.Windows;


internal interface IWindowView
{
    /// <summary>
    /// 设置标题
    /// </summary>
    /// <param name="title"></param>
    void ToSetTitle(string title);

    /// <summary>
    /// 置顶窗体
    /// </summary>
    void ToActivate();

    /// <summary>
    /// 关闭窗体
    /// </summary>
    void ToClose(bool isCore=true);


    /// <summary>
    /// 重置窗体大小
    /// </summary>
    void ReSetSize();

    /// <summary>
    /// 显示控件
    /// </summary>
    void ShowControl();

    /// <summary>
    /// 显示
    /// </summary>
    void ToShow();

    /// <summary>
    /// 隐藏
    /// </summary>
    void ToHide();

    /// <summary>
    /// Exposes the ProWindow behind this view for callers needing more than these methods.
    /// </summary>
    ProWindow GetWindow();
}
