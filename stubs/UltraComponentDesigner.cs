// Stand-in for the maker's Infragistics.Win.Design.UltraComponentDesigner.

using System.ComponentModel.Design;

namespace Infragistics.Win.Design
{
	/// <summary>Base designer of the library's components.</summary>
	public class UltraComponentDesigner : ComponentDesigner
	{
	}
}
