using System.Windows;

// The default styles of the goods picker (GoodsNameItem) and of AutoHideScrollView are in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
