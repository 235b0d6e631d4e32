/*
 * Starts the WPF app by showing the main window first, then executes ShowWebpage on it with the
 * first argument's Uri, which may be null.
 */
using System.Windows;

namespace VELROVO.ExcelBeamerBrowser
{
	public class MainApplication 
		: Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			//Check preconditions
			if (e == null)
				throw new System.ArgumentNullException("e");

			base.OnStartup(e);
			MainWindow mainWindow = new MainWindow();
			mainWindow.Show();

			var uriFromInputArgument = MainClass.GetUriFromInputArgument(e.Args);
			Commands.ShowWebpage.Execute(uriFromInputArgument, mainWindow);
		}
	}
}
