/*
 * Displays an about-entry item's name as plain text. AboutUsItem uses it for items without a link.
 * An error while setting the text is logged instead of thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.CustomControls.Windows;
namespace Privonex.Platform.Client.Windows.SystemWindow.About
{ 
	public partial class AboutUsItemText : UserControl
	{ 
		private AboutData.Item m_item;
		public AboutUsItemText(AboutData.Item aItem)
		{ 
			InitializeComponent(); m_item = aItem; LoadContent(); 
		} private void LoadContent()
		{ try
			{ MyTextBlock.Text = m_item.name; } catch (System.Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
	} 
} 
