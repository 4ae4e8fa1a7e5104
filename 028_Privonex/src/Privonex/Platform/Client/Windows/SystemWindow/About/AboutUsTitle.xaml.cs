/*
 * Renders the heading for an about-data group, made of an image and the group name. If img starts
 * with "http", the image is loaded from that URI. One of a few known short keys selects a resource
 * image. When img is empty or unrecognized, the image is collapsed. The name label is set only
 * when gname is non-empty, and is otherwise left untouched.
 */
using System;
using System.Windows.Controls;
using Privonex.MainSDK.V2.MyModels.Soft;
namespace Privonex.Platform.Client.Windows.SystemWindow.About
{ 
	public partial class AboutUsTitle : UserControl
	{ 
		private AboutData m_data;
		public AboutUsTitle(AboutData aAboutData)
		{ 
			InitializeComponent(); m_data = aAboutData; LoadContent(); 
		} private void LoadContent()
		{ try
			{ if (!string.IsNullOrEmpty(m_data.img))
				{ if (m_data.img.StartsWith("http"))
					{ GroupImage.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(m_data.img)); } else { switch (m_data.img.ToLower())
						{ 
							// The key is lower-cased first, so an upper-case key selects the same
							// resource as its lower-case form.
							case "qq":
								GroupImage.Source = Resources["img_qq"] as System.Windows.Media.Imaging.BitmapImage; break; case "wx":
								GroupImage.Source = Resources["img_wx"] as System.Windows.Media.Imaging.BitmapImage; break; case "wxpgzh":
								GroupImage.Source = Resources["img_wxpgzh"] as System.Windows.Media.Imaging.BitmapImage; break; case "dy":
								GroupImage.Source = Resources["img_dy"] as System.Windows.Media.Imaging.BitmapImage; break; case "gj":
								GroupImage.Source = Resources["img_gj"] as System.Windows.Media.Imaging.BitmapImage; break; default:
								GroupImage.Visibility = System.Windows.Visibility.Collapsed; break; 
						} 
					} 
				} else GroupImage.Visibility = System.Windows.Visibility.Collapsed; if (!string.IsNullOrEmpty(m_data.gname))
				{ GroupName.Content = m_data.gname; } 	
			} catch (System.Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
	} 
} 
