/*
 * Reads the application's own configuration file and checks that the hosted service endpoint and
 * the client endpoint named "ShowWebpageService" share the same address and binding, and that both
 * name IShowWebpageService as their contract.
 */
using System.Configuration;
using System.Linq;
using System.ServiceModel.Configuration;
using Xunit;

namespace VELROVO.ExcelBeamerBrowser.Tests
{
	public class ConfigurationTests
	{
		[Fact]
		public void ClientEndpointReachesTheService()
		{
			// Passing the assembly location opens the .config file that sits beside that
			// executable.
			var configuration = ConfigurationManager.OpenExeConfiguration(typeof(MainClass).Assembly.Location);
			var serviceModel = ServiceModelSectionGroup.GetSectionGroup(configuration);

			var service = serviceModel.Services.Services[typeof(ShowWebpageService).FullName];
			Assert.NotNull(service);
			// Single throws if the service has no endpoints or more than one, so the test fails in
			// either case.
			var serviceEndpoint = service.Endpoints.Cast<ServiceEndpointElement>().Single();
			var clientEndpoint = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>().Single(e => e.Name == "ShowWebpageService");

			Assert.Equal(serviceEndpoint.Address, clientEndpoint.Address);
			Assert.Equal(serviceEndpoint.Binding, clientEndpoint.Binding);
			Assert.Equal(typeof(IShowWebpageService).FullName, serviceEndpoint.Contract);
			Assert.Equal(typeof(IShowWebpageService).FullName, clientEndpoint.Contract);
		}
	}
}
