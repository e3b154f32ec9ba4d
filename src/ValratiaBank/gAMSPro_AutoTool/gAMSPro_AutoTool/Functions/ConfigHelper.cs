/*
 * Reads one appSettings value by key from the application configuration.
 */
namespace WebApplication1.Functions
{
	using System.Configuration;

	public static class ConfigHelper
	{
		public static string GetByKey(string key)
		{
			return ConfigurationManager.AppSettings[key];
		}
	}
}
