/*
 * A WPF pager that turns clicks on numbered, previous, next and jump buttons, or a page-size
 * change, into an iSearch request and passes it to the caller-supplied loadDataFunc. ChangePage
 * runs that callback on a thread-pool thread and stores the returned iPageInfo. It then goes back
 * to the UI thread through the Dispatcher to rebuild or relabel the page buttons and to enable the
 * previous and next buttons. The isLock flag is raised before each load and cleared when the load
 * ends, and every handler returns early while it is set, so one load runs at a time. loadDataFunc
 * must be assigned before InitPageButtons or ChangePage can load anything.
 */
namespace Privonex.Compete.Client.ExControls.Paging
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using System.Threading;
	using Privonex.Compete.Client.ExControls.AttachedProperty;
	using Privonex.MainSDK.V2.MyModels.Search;

	public partial class PagingControl : UserControl
	{
		/// <summary>
		/// Style for ordinary page buttons, read from the control's resources; it stays null if the
		/// key is absent.
		/// </summary>
		private Style Button_Paging_Style;

		/// <summary>
		/// Style that marks the button of the page currently shown.
		/// </summary>
		private Style Button_Paging_Curr_Style;

		/// <summary>
		/// The last page info returned by loadDataFunc. The previous, next and jump handlers read
		/// its page and total_page without a null check, so a first load must have set it.
		/// </summary>
		public iPageInfo iPageInfo;

		/// <summary>
		/// Page-number buttons in the same order as Stack_PageNum's children. ChangePage indexes
		/// this list by slot position when it relabels the buttons.
		/// </summary>
		private List<Button> pages = new List<Button>();

		/// <summary>
		/// Caller-supplied loader that receives the iSearch as its single argument and runs on a
		/// thread-pool thread; a null result leaves the current state unchanged.
		/// </summary>
		public LoadDataFunc loadDataFunc;

		public delegate iPageInfo LoadDataFunc(params object[] objs);

		/// <summary>
		/// True while a load is queued or running. ChangePage sets it on the UI thread, and its
		/// worker clears it in the finally block.
		/// </summary>
		private bool isLock;

		/// <summary>
		/// Maximum number of page buttons, 8 by default. With more pages than this, the strip shows
		/// the first page, a window around the current page, "...." gaps and the last page.
		/// </summary>
		public static readonly DependencyProperty PnNumProperty = DependencyProperty.Register("PnNum", typeof(int), typeof(PagingControl), new PropertyMetadata(8));

		public int PnNum
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (int)this.GetValue(PagingControl.PnNumProperty);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(PagingControl.PnNumProperty, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PagingControl()
		{
			// InitializeComponent must run first so the XAML resources exist when
			// InitStaticResource looks up the button styles.
			this.InitializeComponent();
			this.InitStaticResource();
			this.ComboBox_Page_Num.ItemsSource = PageSizeItem.PageCountInfoList;
			this.ComboBox_Page_Num.SelectedValue = "";
			this.ComboBox_Page_Num.DisplayMemberPath = "name";
			// Starts on the first page-size entry so that GetISearch has a selection to read.
			this.ComboBox_Page_Num.SelectedIndex = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitPageButtons(iSearch search)
		{
			if (loadDataFunc == null)
			{
				return;
			}
			// Rebuilds the button strip as well as loading, because the page count is not known
			// yet.
			ChangePage(search, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitStaticResource()
		{
			if (this.Resources.Contains("Button_Paging_Style"))
			{
				Button_Paging_Style = (this.Resources["Button_Paging_Style"] as Style);
			}

			if (this.Resources.Contains("Button_Paging_Curr_Style"))
			{
				Button_Paging_Curr_Style = (this.Resources["Button_Paging_Curr_Style"] as Style);
			}
		}

		/// <summary>
		/// 下一页
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_Next_Click(object sender, RoutedEventArgs e)
		{
			if(isLock)
			{
				return;
			}

			iSearch search = null;
			// Requests the page after the current one; UpdatePageButtonsStatu disables this button
			// on the last page.
			search = GetISearch(this.iPageInfo.page + 1);
			if(search == null)
			{
				return;
			}
			ChangePage(search, false);
		}

		/// <summary>
		/// 上一页
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_Last_Click(object sender, RoutedEventArgs e)
		{
			if(isLock)
			{
				return;
			}

			iSearch search = null;
			// Button_Last is the previous-page button: it requests the current page minus one.
			search = GetISearch(iPageInfo.page - 1);
			if(search == null)
			{
				return;
			}

			ChangePage(search, false);
		}

		/// <summary>
		/// 按钮点击
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			if(isLock)
			{
				return;
			}

			Button mButton = sender as Button;
			if(mButton != null)
			{
				string mPageStr = mButton.Content as string;
				if(mPageStr != null)
				{
					// "...." marks a gap in the strip and is not a page to load.
					if(mPageStr == "....")
					{
						return;
					}

					int tpagenum = -1;
					int.TryParse(mPageStr, out tpagenum);
					if(tpagenum == -1)
					{
						return;
					}

					iSearch search = null;
					search = GetISearch(tpagenum);
					if(search == null)
					{
						return;
					}
					ChangePage(search, false);
				}
			}
		}

		/// <summary>
		/// 页按钮确定
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_Ok_Click(object sender, RoutedEventArgs e)
		{
			if(isLock)
			{
				return;
			}

			int page = -1;
			// Clears any earlier error flag before the new entry is checked.
			AttachedProperty.ExTextBox.SetIsError(TextBox_Page, false);
			// Accepts only whole numbers from 1 to total_page. With 12 pages, for example, "0",
			// "13" or "abc" flag the box as in error and load nothing.
			if(!int.TryParse(TextBox_Page.Text.Trim(), out page) || page < 1 || page > iPageInfo.total_page)
			{
				AttachedProperty.ExTextBox.SetIsError(TextBox_Page, true);
				return;
			}
			iSearch search = null;
			search = GetISearch(page);
			if(search == null)
			{
				AttachedProperty.ExTextBox.SetIsError(TextBox_Page, true);
				return;
			}
			ChangePage(search, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pages_pageSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if(isLock)
			{
				return;
			}

			iSearch search = null;
			// A new page size changes the page count, so the control reloads from page 1 and
			// rebuilds the buttons.
			search = GetISearch(1);
			if(search == null)
			{
				return;
			}
			ChangePage(search, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ChangePage(iSearch search, bool isUpdateButtons = false)
		{
			// Raised here, before queueing, so that clicks arriving while the work item waits are
			// ignored too.
			isLock = true;
			ThreadPool.QueueUserWorkItem((obj) =>
			{
				try
				{
					if(search == null || loadDataFunc == null)
					{
						return;
					}

					var loadedPageInfo = loadDataFunc(search);

					if(loadedPageInfo == null)
					{
						return;
					}
					// Stored before the UI work so that GetPageState and the layout below see the
					// new page.
					iPageInfo = loadedPageInfo;

					if(isUpdateButtons)
					{
						// SetPageButtons invokes onto the UI thread itself, so the rebuilt buttons
						// exist before the relabelling below runs.
						SetPageButtons(iPageInfo);
					}
					UpdatePageButtonsStatu();

					int currentPage = iPageInfo.page;
					this.Dispatcher.Invoke(() =>
					{
						// Every page has its own button here, so only the styles change: the
						// button whose number equals currentPage gets the current style.
						if(iPageInfo.total_page <= PnNum)
						{
							foreach(Button mPageButton in pages)
							{
								string page = mPageButton.Content as string;
								if(page != null)
								{
									int tpagenum = -1;
									int.TryParse(page, out tpagenum);
									if(tpagenum == currentPage)
									{
										mPageButton.Style = Button_Paging_Curr_Style;
									}
									else
									{
										mPageButton.Style = Button_Paging_Style;
									}
								}
							}
						}
						else
						{
							// Otherwise the first and last buttons keep their labels from
							// SetPageButtons, and the inner buttons are relabelled around a slot
							// for currentPage. midIndexList holds the 1-based middle slot or
							// slots: [4, 5] for PnNum 8, and the rounded half twice for an odd
							// PnNum.
							int i = 0;
							double doublepn = Convert.ToDouble(PnNum) / 2.0;
							double midIndex = Math.Round(doublepn);
							double[] midIndexList = new double[2];
							if(PnNum % 2 == 0)
							{
								midIndexList[0] = doublepn;
								midIndexList[1] = doublepn + 1;
							}
							else
							{
								midIndexList[0] = midIndexList[1] = midIndex;
							}

							int oldPosition = GetCurrPagePosition(currentPage);
							int oldPosIndex = Convert.ToInt32(currentPage - midIndex);
							// i ends as 0 if currentPage is at or past the first middle slot, and
							// as 1 otherwise. A negative oldPosIndex means the page is too near
							// the start to be centred.
							for(int j = 0; j < midIndexList.Length; j++)
							{
								i = j;
								oldPosIndex = Convert.ToInt32(currentPage - midIndexList[j]);
								if(oldPosIndex >= 0)
								{
									break;
								}
							}

							int newPosIndex = Convert.ToInt32(iPageInfo.total_page - currentPage - (PnNum - midIndex));
							// A negative newPosIndex means the page is too near the end to be
							// centred; once i is 1 it stays 1.
							for(int j = 0; j < midIndexList.Length; j++)
							{
								if(i != 1)
								{
									i = j;
								}
								newPosIndex = Convert.ToInt32(iPageInfo.total_page - currentPage - (PnNum - midIndexList[j]));
								if(newPosIndex >= 0)
								{
									break;
								}
							}

							// Example with PnNum 8, total_page 20 and currentPage 10: both indexes
							// are 6, so the page goes to slot 3 and the strip reads 1, ...., 9,
							// 10, 11, 12, ...., 20. If page 10 already sits in slot 3, it stays
							// there.
							int currentPosition = oldPosition;
							if(oldPosition != midIndex - 1)
							{
								if(oldPosIndex >= 0 && newPosIndex >= 0)
								{
									currentPosition = Convert.ToInt32(midIndexList[i] - 1);
								}
								else if(oldPosition == -1)
								{//动态变换按钮的位置
									// Near an edge, a page that is on no button is placed by its
									// distance from that edge: page 2 goes to slot 1, and page 19
									// of 20 goes to slot 6.
									if(currentPage < midIndexList[i])
									{
										currentPosition = currentPage - 1;
									}
									else
									{
										currentPosition = PnNum - 1 - (iPageInfo.total_page - currentPage);
									}
								}
							}

							int pageIndex = currentPage - 1;
							// Fills leftward with falling numbers. On reaching slot 1 with a page
							// other than 2, it writes "...." there instead and stops, so slot 0
							// keeps its first-page label.
							for(int j = currentPosition - 1; j >= 0; j--)
							{
								pages[j].Content = pageIndex.ToString();
								pages[j].Style = Button_Paging_Style;

								if(j == 1 && pageIndex != 2)
								{
									pages[j].Content = "....";
									pages[j - 1].Style = Button_Paging_Style;
									break;
								}

								pageIndex--;
							}

							pages[currentPosition].Content = currentPage.ToString();
							pages[currentPosition].Style = Button_Paging_Curr_Style;

							pageIndex = currentPage + 1;
							// Fills rightward the same way. Slot Count-2 becomes "...." unless it
							// would hold total_page - 1, and the last slot keeps total_page.
							for(int j = currentPosition + 1; j < pages.Count; j++)
							{
								pages[j].Content = pageIndex.ToString();
								pages[j].Style = Button_Paging_Style;
								if(j == pages.Count - 2 && pageIndex != iPageInfo.total_page - 1)
								{
									pages[j].Content = "....";
									pages[j + 1].Style = Button_Paging_Style;
									break;
								}

								pageIndex++;
							}
						}
					});
				}
				catch(Exception ex)
				{
					// Load and layout failures are logged and swallowed; the finally block still
					// clears isLock.
					Logging.LogContext.GetDefaultParent().Print.Error("PagingControl：" + ex.Message);
				}
				finally
				{
					isLock = false;
				}
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public iSearch GetISearch(int currPage)
		{
			// If nothing is selected, the Invoke body returns early and this new PageSizeItem is
			// used as it is.
			PageSizeItem mPage = new PageSizeItem();
			// The ComboBox is read inside Dispatcher.Invoke, which runs this body on the UI
			// thread.
			this.Dispatcher.Invoke(() =>
			{
				if(ComboBox_Page_Num.SelectedItem == null)
				{
					return;
				}
				mPage = ComboBox_Page_Num.SelectedItem as PageSizeItem;
				if(mPage == null)
				{
					return;
				}

				// Page sizes below 100 are raised to 100, and the new value is written into the
				// selected item itself.
				if(mPage.number < 100)
				{
					mPage.number = 100;
				}
			});

			if(mPage == null)
			{
				return null;
			}
			return new iSearch() { page = currPage, page_size = mPage.number };
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCurrPagePosition(int currentPage)
		{
			// Returns the index of the first button whose parsed label equals currentPage, or -1
			// when no button has that label.
			for(int i = 0; i < pages.Count; i++)
			{
				string content = pages[i].Content as string;
				if(content != null)
				{
					int contentNumber = -1;
					int.TryParse(content, out contentNumber);
					if(contentNumber == currentPage)
					{
						return i;
					}
				}
			}

			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetPageButtons(iPageInfo iPageInfo)
		{
			this.Dispatcher.Invoke(() =>
			{
				// The strip is cleared and rebuilt from scratch, so pages again matches
				// Stack_PageNum one to one.
				this.Stack_PageNum.Children.Clear();
				pages.Clear();
				if(iPageInfo != null)
				{
					this.iPageInfo = iPageInfo;
					Thickness mButtonCommonMargin = new Thickness(10, 0, 0, 0);
					// With few pages, each page gets one button.
					if(iPageInfo.total_page <= PnNum)
					{
						for(int i = 1; i <= iPageInfo.total_page; i++)
						{
							Button mButton = new Button();
							mButton.MinWidth = 30;
							mButton.Margin = mButtonCommonMargin;
							mButton.Content = i.ToString();
							if(i == iPageInfo.page)
							{
								mButton.Style = Button_Paging_Curr_Style;
							}
							else
							{
								mButton.Style = Button_Paging_Style;
							}

							mButton.Click += Button_Click;
							pages.Add(mButton);

							this.Stack_PageNum.Children.Add(mButton);
						}
					}
					else
					{
						for(int i = 1; i <= PnNum; i++)
						{
							Button mButton = new Button();
							mButton.MinWidth = 30;
							mButton.Margin = mButtonCommonMargin;
							mButton.Content = i.ToString();
							if(i == iPageInfo.page)
							{
								mButton.Style = Button_Paging_Curr_Style;
							}
							else
							{
								mButton.Style = Button_Paging_Style;
							}

							// The loop stops at its PnNum-1th button, which becomes "....", and
							// adds one more button for total_page. With PnNum 8 and 20 pages this
							// gives 1 to 6, ...., 20: PnNum buttons in all, which the relabelling
							// in ChangePage relies on.
							if(i == PnNum - 1)
							{
								mButton.Content = "....";
								mButton.Click += Button_Click;

								pages.Add(mButton);
								this.Stack_PageNum.Children.Add(mButton);

								Button nButton = new Button();
								nButton.MinWidth = 30;
								nButton.Margin = mButtonCommonMargin;
								nButton.Content = iPageInfo.total_page.ToString();
								nButton.Click += Button_Click;
								pages.Add(nButton);
								this.Stack_PageNum.Children.Add(nButton);
								break;
							}
							else
							{
								mButton.Click += Button_Click;
								pages.Add(mButton);
								this.Stack_PageNum.Children.Add(mButton);
							}
						}
					}

					// Shows total_number, the record count, not the page count.
					this.Text_Block_Total_Num.Text = string.Format("共 {0} 条记录", iPageInfo.total_number);
				}
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdatePageButtonsStatu()
		{
			if(iPageInfo == null)
			{
				return;
			}
			this.Dispatcher.Invoke(() =>
			{
				// Maps GetPageState onto the previous button (Button_Last) and the next button.
				switch(GetPageState())
				{
					case PageState.Both:
						{
							this.Button_Last.IsEnabled = true;
							this.Button_Next.IsEnabled = true;
							break;
						}
					case PageState.JustLast:
						{
							this.Button_Last.IsEnabled = true;
							this.Button_Next.IsEnabled = false;
							break;
						}
					case PageState.JustNext:
						{
							this.Button_Last.IsEnabled = false;
							this.Button_Next.IsEnabled = true;
							break;
						}
					case PageState.None:
						{
							this.Button_Last.IsEnabled = false;
							this.Button_Next.IsEnabled = false;
							break;
						}
				}
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageState GetPageState()
		{
			if(iPageInfo == null)
			{
				return PageState.None;
			}

			// Examples: page 3 of 5 gives Both, 5 of 5 gives JustLast, 1 of 5 gives JustNext, and
			// 1 of 1 gives None. A page count of 0 also gives None.
			if(iPageInfo.page > 1 && iPageInfo.page < iPageInfo.total_page)
			{
				return PageState.Both;
			}
			else if(iPageInfo.page > 1 && iPageInfo.page >= iPageInfo.total_page)
			{
				return PageState.JustLast;
			}
			else if(iPageInfo.page <= 1 && iPageInfo.page < iPageInfo.total_page)
			{
				return PageState.JustNext;
			}
			else if(iPageInfo.page <= 1 && iPageInfo.page >= iPageInfo.total_page)
			{
				return PageState.None;
			}

			return PageState.None;
		}
	}
}
