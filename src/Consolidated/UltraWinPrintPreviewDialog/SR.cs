/*
 * Looks up localized strings by name through a ResourceManager over the assembly's
 * UltraWinPrintPreviewDialog.strings resources.
 */
using System.Resources;

namespace Infragistics.Shared
{
	/// <summary>The assembly's localizable strings, from strings.restext.</summary>
	internal static class SR
	{
		private static ResourceManager resources = new ResourceManager("UltraWinPrintPreviewDialog.strings", typeof(SR).Assembly);

		internal static string GetString(string name)
		{
			return resources.GetString(name);
		}
	}
}
