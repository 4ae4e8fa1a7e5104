/*
 * Shows an about-entry item as a link button labelled with its name, plus a second button labelled
 * with its tag that is shown only when the tag is non-empty. Both buttons open the item's link
 * with the system's default handler. They do so only when the link passes IsWebLink. Errors during
 * setup or launch are logged, not thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.CustomControls.Windows;
namespace Privonex.Platform.Client.Windows.SystemWindow.About
{ 
	public partial class AboutUsItemLink : UserControl
	{ 
		private AboutData.Item m_item;
		public AboutUsItemLink(AboutData.Item aItem)
		{ 
			InitializeComponent(); m_item = aItem; LoadContent(); 
		} private static bool IsWebLink(string aLink)
		{ 
			// The link must parse as an absolute URI with an http, https or mailto scheme. A bare
			// "example.com" fails the absolute parse, and a file or ftp URI fails the scheme
			// check, so clicks on such links do nothing.
			Uri aUri; return Uri.TryCreate(aLink, UriKind.Absolute, out aUri) && (aUri.Scheme == Uri.UriSchemeHttp || aUri.Scheme == Uri.UriSchemeHttps || aUri.Scheme == Uri.UriSchemeMailto); 
		} private void LoadContent()
		{ try
			{ 
				MyLinkButton.Content = m_item.name; MyLinkButton.Click += (a, b) =>
				{ try
					{ if (IsWebLink(m_item.link)) System.Diagnostics.Process.Start(m_item.link); } catch (System.Exception ex)
					{ 
						global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
					} 
				}; if (!string.IsNullOrEmpty(m_item.tag))
				{ MyClickButton.Visibility = System.Windows.Visibility.Visible; MyClickButton.Content = m_item.tag; } 
				else
				{ MyClickButton.Visibility = System.Windows.Visibility.Collapsed; MyClickButton.Content = ""; } MyClickButton.Click += (a, b) =>
				{ try
					{ if (IsWebLink(m_item.link)) System.Diagnostics.Process.Start(m_item.link); } catch (System.Exception ex)
					{ 
						global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
					} 
				};
			} catch (System.Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
	} 
} 
