/*
 * Wraps one about-entry item in a container, using a plain text child when the item's link is null
 * or empty and a clickable link child otherwise. Both children get the same right and bottom
 * margin, and build errors are logged rather than thrown.
 */
using System;
using System.Windows.Controls;
using Privonex.MainSDK.V2.MyModels.Soft;
namespace Privonex.Platform.Client.Windows.SystemWindow.About
{ 
	public partial class AboutUsItem : UserControl
	{ 
		private AboutData.Item mSubItem;
		public AboutUsItem(AboutData.Item aSubItem)
		{ 
			// The item must be stored before LoadContent runs, because the content is built from
			// it during construction.
			InitializeComponent(); mSubItem = aSubItem; LoadContent(); 
		} private void LoadContent()
		{ try
			{ if (string.IsNullOrEmpty(mSubItem.link))
				{ var aControl = new AboutUsItemText(mSubItem); aControl.Margin = new System.Windows.Thickness(0, 0, 10, 10); MyContainer.Children.Add(aControl); } 
				else
				{ var aControl = new AboutUsItemLink(mSubItem); aControl.Margin = new System.Windows.Thickness(0, 0, 10, 10); MyContainer.Children.Add(aControl); } 	
			} catch (System.Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
	} 
} 
