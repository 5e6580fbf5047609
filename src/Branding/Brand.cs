/*
 * Opens a fixed website in the default browser by handing its http address to the shell, and
 * returns the bare host text for display.
 */
using System.Diagnostics;

namespace Branding
{
	public class Brand
	{
		private static string prettyURL = "www.subnet-tools.example";

		private static string URL = "http://" + prettyURL;

		public static void launchWebsite()
		{
			ProcessStartInfo processStartInfo = new ProcessStartInfo(URL);
			processStartInfo.UseShellExecute = true;
			Process.Start(processStartInfo);
		}

		public static string URLDescription()
		{
			return prettyURL;
		}
	}
}
