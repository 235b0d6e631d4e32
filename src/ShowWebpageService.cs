/*
 * Marshals each WCF request onto the UI dispatcher and executes ShowWebpage on the main window
 * there; requests that arrive while no application is running are ignored.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace VELROVO.ExcelBeamerBrowser
{
	public class ShowWebpageService
		: IShowWebpageService
	{
		public void ShowWebpage(Uri uriToShow)
		{
			if (Application.Current != null)
			{
				Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(delegate()
				{
					Commands.ShowWebpage.Execute(uriToShow, Application.Current.MainWindow);
				}));
			}
		}
	}
}
