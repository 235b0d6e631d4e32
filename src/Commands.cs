/*
 * Defines two routed commands shared by the window and the service: one toggles full screen
 * through F11 or Alt+Return, the other carries a Uri to show.
 */
using System.Windows.Input;

namespace VELROVO.ExcelBeamerBrowser
{
	public static class Commands
	{
		private readonly static RoutedCommand toggleFullScreen = new RoutedCommand("ToogleFullScreen", typeof(Commands), new InputGestureCollection(
			new InputGesture[] { new KeyGesture(Key.F11), new KeyGesture(Key.Return, ModifierKeys.Alt) }));

		private readonly static RoutedCommand showWebpage = new RoutedCommand("ShowWebpage", typeof(Commands));

		public static RoutedCommand ToggleFullScreen
		{
			get { return toggleFullScreen; }
		}

		public static RoutedCommand ShowWebpage
		{
			get { return showWebpage; }
		}
	}
}
