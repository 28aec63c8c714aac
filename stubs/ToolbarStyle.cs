// Stand-in for the maker's Infragistics.Win.UltraWinToolbars.ToolbarStyle.

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>The look of a toolbar.</summary>
	public enum ToolbarStyle
	{
		Default,
		Office2000,
		Office2003
	}
}
