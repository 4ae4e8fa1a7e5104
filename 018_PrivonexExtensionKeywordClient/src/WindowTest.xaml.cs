/*
 * Defines a window whose constructor only loads its XAML-defined content.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client
{
	public partial class WindowTest : Window
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WindowTest()
		{
			InitializeComponent();
		}
	}
}
