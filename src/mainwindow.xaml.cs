/*
 * Main browser window: it shifts the browser by the configured right and bottom margins, sets
 * itself as DataContext so the XAML can bind to its static members, and handles both routed
 * commands, toggling a borderless maximized full screen and pointing the browser at a Uri
 * parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;

namespace VELROVO.ExcelBeamerBrowser
{
	public partial class MainWindow 
		: Window
	{
		#region Public to be able to access them from the WPF window
		public static readonly double MarginToRemoveFromBottom = Properties.Settings.Default.MarginToRemoveFromBottom;
		public static readonly double MarginToRemoveFromRight = Properties.Settings.Default.MarginToRemoveFromRight;
		#endregion

		#region Title of the window in a static read-only property to be able to bind to it in XAML
		public static string WindowTitle
		{
			get
			{
				var versionStringMajor =
					System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(
						2); //Takes into account Major and minor, but not build and revision.
				return "ExcelBeamerBrowser (v" + versionStringMajor + ") - Press F11 for fullscreen mode.";
			}
		}
		#endregion

		public MainWindow()
		{
			this.InitializeComponent();
			// Negative margins push the browser past the window's right and bottom edges, so a
			// setting of 20 gives a right margin of -20 and hides that strip; the defaults of 0
			// leave it flush.
			this.browser.Margin = new Thickness(0, 0, -MarginToRemoveFromRight, -MarginToRemoveFromBottom);
			#region Set the DataContext of this window to this object to be able to bind to public properties and fields and fill the CommandBinding collection
			base.DataContext = this;
			CommandBinding toggleFullScreenCommandBinding = new CommandBinding(Commands.ToggleFullScreen, OnExecutedToggleFullscreen);
			base.CommandBindings.Add(toggleFullScreenCommandBinding);
			CommandBinding showWebpageCommandBinding = new CommandBinding(Commands.ShowWebpage, OnExecutedChangeWebpage);
			base.CommandBindings.Add(showWebpageCommandBinding);
			#endregion
		}

		/// <summary>
		/// WindowStyle.None serves as the full-screen flag: a borderless window goes back to a
		/// bordered normal window, and any other style becomes borderless and maximized.
		/// </summary>
		private void OnExecutedToggleFullscreen(object sender, ExecutedRoutedEventArgs e)
		{
			//Determine if full screen
			if (this.WindowStyle == WindowStyle.None)
			{
				WindowStyle = WindowStyle.SingleBorderWindow;
				WindowState = WindowState.Normal;
			}
			else
			{
				// Removing the border before maximizing makes the window cover the taskbar area as
				// well.
				WindowStyle = WindowStyle.None;
				WindowState = WindowState.Maximized;
			}

			//Mark this command handled
			e.Handled = true;
		}

		private void OnExecutedChangeWebpage(object sender, ExecutedRoutedEventArgs e)
		{
			//The parameter should be an Uri
			Uri uriToShow = e.Parameter as Uri;
			// The assert only acts in debug builds, so a null parameter, for example from an
			// unparsable start argument, still reaches the assignment below.
			Debug.Assert(uriToShow != null);
			this.browser.Source = uriToShow;

			//Mark this command handled
			e.Handled = true;
		}
	}
}
