/*
 * Shows the about window, with a grid of about entries, a QR code image and a button that opens
 * the agreement URL. It renders at once from cached RuntimeManager.SoftAbout data, or from an
 * empty list when none is cached. On load, pool threads fetch the about data and the QR code when
 * they are missing. The results are then pushed to the UI thread through InvokeHelper. IsClosed
 * keeps late background results out of a closed window.
 */
namespace Privonex.Platform.Client.Windows.SystemWindow.About
{ 
	using System; 
	using System.Collections.Generic;
	using System.Windows; 
	using Privonex.MainSDK.V2.MyModels.Soft;
	using Privonex.Platform.Client.CustomControls.Windows;
	using Privonex.Platform.Client.Manager;
	using Privonex.Platform.Domain.Common;
	using Pro.Common; 
	public partial class AboutWindow : ProWindow
	{ 
		/// <summary>
		/// PlayLoad renders this list. InitAboutList replaces it, and BeginGet clears and refills
		/// it in place on a worker thread.
		/// </summary>
		private List<AboutData> mAboutList;
		/// <summary>
		/// Set by the Closed handler and read by the worker methods to skip UI updates after the
		/// window has gone.
		/// </summary>
		private bool IsClosed { get; set; }
		public AboutWindow()
		{ 
			// Cached data renders during construction. Fetching waits until the Loaded event.
			InitializeComponent(); mAboutList = new List<AboutData>(); Loaded += OnWindowLoaded; Closed += OnWindowClosed; InitAboutList(); 
		} private void InitAboutList()
		{ try
			{ if (RuntimeManager.SoftAbout != null && RuntimeManager.SoftAbout.Count > 0)
				{ mAboutList = new List<AboutData>(); mAboutList.AddRange(RuntimeManager.SoftAbout); } else
				{ var aDefaultJson = "[]"; mAboutList = MyJson.Deserialize<List<AboutData>>(aDefaultJson); } PlayLoad(); 
			} catch (Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} private void OnWindowClosed(object a, EventArgs aeq)
		{ try
			{ IsClosed = true; } catch (Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} private void OnWindowLoaded(object a, RoutedEventArgs aeq)
		{ try
			{ if (RuntimeManager.SoftAbout == null)
				{ ThreadWorkHelper.Pool(BeginGet, "GetAbout"); } if (RuntimeManager.QRCode == null)
				{ ThreadWorkHelper.Pool(BeginDownUrl, "GetAbout"); } else
				{ PlayBigImageLoad(); } Button_CheckAgreement.Click += (aSender, aE) =>
				{ try
					{ System.Diagnostics.Process.Start(Client.Common.Config.UrlConfig.Agreement); } catch (System.Exception ex)
					{ 
						global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
					} 
				}; } catch (Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
		/// <summary>
		/// Copies the cached QR code into the image control on the UI thread. It runs directly when
		/// a code is already cached, or after BeginDownUrl fetches one.
		/// </summary>
		private void PlayBigImageLoad()
		{ 
			InvokeHelper.InvokeOnCheck(this, () =>
				{ Image_QRCode.Source = Client.Manager.RuntimeManager.QRCode; }, System.Reflection.MethodInfo.GetCurrentMethod().Name, 0); 
		} private void BeginDownUrl()
		{ RuntimeManager.UpdateQRCode(); if (!IsClosed)
			{ PlayBigImageLoad(); } 
		} private void BeginGet()
		{ if (RuntimeManager.UpdateAbout())
			{ mAboutList.Clear(); mAboutList.AddRange(RuntimeManager.SoftAbout); if (!IsClosed)
				{ PlayLoad(); } } 
		} private void PlayLoad()
		{ try
			{ 
				// Rebuilds the grid from scratch, adding one row per sub-item with the group
				// heading in column 0 and the sub-item in column 1. A group with three sub-items
				// therefore repeats its heading on three rows. Groups with a null or empty list
				// add nothing. If the list is null, the QR container spans both columns instead.
				InvokeHelper.InvokeOnCheck(this, () =>
					{ MyContainer.Children.Clear(); MyContainer.RowDefinitions.Clear(); if (mAboutList != null)
						{ int rowCount = 0; foreach (var item in mAboutList)
							{ if (item.list != null && item.list.Count > 0)
								{ foreach (var subItem in item.list)
									{ MyContainer.RowDefinitions.Add(new System.Windows.Controls.RowDefinition()); var title = new AboutUsTitle(item); title.SetValue(System.Windows.Controls.Grid.RowProperty, rowCount); title.SetValue(System.Windows.Controls.Grid.ColumnProperty, 0); title.HorizontalAlignment = System.Windows.HorizontalAlignment.Left; title.Margin = new System.Windows.Thickness(0, 0, 0, 5); MyContainer.Children.Add(title); var aControl = new AboutUsItem(subItem); aControl.SetValue(System.Windows.Controls.Grid.RowProperty, rowCount); aControl.SetValue(System.Windows.Controls.Grid.ColumnProperty, 1); aControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Left; aControl.Margin = new System.Windows.Thickness(5, 0, 0, 5); MyContainer.Children.Add(aControl); rowCount++; } } } } else { QRCodeContainer.SetValue(System.Windows.Controls.Grid.ColumnProperty, 0); QRCodeContainer.SetValue(System.Windows.Controls.Grid.ColumnSpanProperty, 2); } }, System.Reflection.MethodInfo.GetCurrentMethod().Name, 0); 	
			} catch (Exception ex)
			{ 
				global::Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(new System.Diagnostics.StackFrame().GetMethod().Name, ex); 
			} 
		} 
	} 
} 
