/*
 * WCF contract that lets another process ask the running window to show a Uri.
 */
using System;
using System.ServiceModel;

namespace VELROVO.ExcelBeamerBrowser
{
	[ServiceContract]
	public interface IShowWebpageService
	{
		[OperationContract]
		void ShowWebpage(Uri uriToShow);
	}
}
