#region Using directives

using System;
using System.Drawing.Printing;
using System.Windows.Forms;

#endregion
// This file contains delegate declarations for the events of the print preview dialog.


namespace Infragistics.Win.Printing
{
	#region Delegate PageSetupDialogDisplayingEventHandler

	/// <summary>
    /// Delegate definition for PageSetupDialogDisplaying event handler.
	/// </summary>
	/// <param name="sender">The sender of the event.</param>
	/// <param name="e">Provides information about the event.</param>
    /// <remarks>
    /// <seealso cref="UltraPrintPreviewDialog.PageSetupDialogDisplaying"/>
    /// </remarks>
	public delegate void PageSetupDialogDisplayingEventHandler( object sender, PageSetupDialogDisplayingEventArgs e );

	#endregion // Delegate PageSetupDialogDisplayingEventHandler

	#region Delegate PrintingEventHandler

	/// <summary>
    /// Delegate definition for Printing event handler.
	/// </summary>
	/// <param name="sender">The sender of the event.</param>
	/// <param name="e">Provides information about the event.</param>
    /// <remarks>
    /// <seealso cref="UltraPrintPreviewDialog.Printing"/>
    /// </remarks>
	public delegate void PrintingEventHandler( object sender, PrintingEventArgs e );

	#endregion // Delegate PrintingEventHandler
}
