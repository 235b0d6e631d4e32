using System;
using System.Windows;
using System.ServiceModel;
using System.Diagnostics;

namespace VELROVO.ExcelBeamerBrowser
{
	public static class MainClass
	{
		[STAThread]
		public static void Main(string[] arguments)
		{
			try
			{
				// When the setting is false this copy always acts as a client, even if no service
				// host is running.
				if (Properties.Settings.Default.ShowUIAndActAsServer && TryStartServiceIfNotYetStarted())
				{
					//If our service was not yet started this instance will take the roll of the service host
					//And shows the requested webpage.
					CreateUIAndShowWebpage();
				}
				else
				{
					//Or it will send a request to the service to show the requested webpage (and stop after that)
					Uri webpageToShow = GetUriFromInputArgument(arguments);
					// If no copy is hosting the service this call fails and the error is shown in
					// a message box.
					SendShowRequestToService(webpageToShow);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one from the UI run loop, ends here as a message box
				// instead of a crash.
				string errorMessage = "An unexpected exception occured." + Environment.NewLine + Environment.NewLine + ex.ToString();
				MessageBox.Show(errorMessage);
			}
		}

		public static Uri GetUriFromInputArgument(string[] arguments)
		{
			//Create uri from possible input parameter
			if (arguments != null && arguments.Length > 0 && !string.IsNullOrEmpty(arguments[0]))
			{
				try
				{
					// A relative or invalid string throws UriFormatException and is only traced as
					// a warning.
					return new Uri(arguments[0]);
				}
				catch (UriFormatException ex)
				{
					Trace.TraceWarning("The given string: '" + arguments[0] + "' could not be converted into a Uri. Reason: " + ex.Message);
				}
			}

			//We can end up here if the input argument is not parsable into a Uri
			return null;
		}

		//Try to start the ShowWebpageService if not yet started.
		static private bool TryStartServiceIfNotYetStarted()
		{
			//It will be opened now:
			ServiceHost serviceHost = new ServiceHost(typeof(ShowWebpageService), new Uri[] { });
			bool openedNew = true;
			try
			{
				// Open fails with AddressAlreadyInUseException when another copy already listens
				// on the configured address; that is how a second launch is detected.
				serviceHost.Open();
				Trace.TraceInformation("Opened service host to show webpages.");
			}
			catch (AddressAlreadyInUseException)
			{
				//Already in use - no worries...
				openedNew = false;
			}

			// Any other exception from Open propagates to Main.
			return openedNew;
		}

		static private void CreateUIAndShowWebpage()
		{
			MainApplication app = new MainApplication();
			Trace.TraceInformation("Starting UI.");
			// Blocks until the application shuts down, keeping the service host alive meanwhile.
			app.Run();
		}

		static private void SendShowRequestToService(Uri webpageToShow)
		{
			// The endpoint name must match a client endpoint in the configuration file.
			ChannelFactory<IShowWebpageService> channelFactory = new ChannelFactory<IShowWebpageService>("ShowWebpageService");
			IShowWebpageService client = channelFactory.CreateChannel();
			client.ShowWebpage(webpageToShow);
			Trace.TraceInformation("Request to show Uri: '" + webpageToShow + "' send to service.");
		}
	}
}
