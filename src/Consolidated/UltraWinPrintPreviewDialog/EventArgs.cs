using System.ComponentModel;
using System.Windows.Forms;

// This file contains the event arguments of the print preview dialog.
namespace Infragistics.Win.Printing
{
	/// <summary>Event arguments of <see cref="UltraPrintPreviewDialog.PageSetupDialogDisplaying"/>; Cancel keeps the dialog from showing.</summary>
	public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
	{
		/// <summary>Initializes a new instance for the dialog about to be shown.</summary>
		public PageSetupDialogDisplayingEventArgs( PageSetupDialog pageSetupDialog )
		{
			// The dialog is disposed once the page setup click finishes, so a handler should use
			// it only while the event runs.
			this.PageSetupDialog = pageSetupDialog;
		}

		/// <summary>Returns the page setup dialog about to be shown.</summary>
		public PageSetupDialog PageSetupDialog { get; }
	}

	/// <summary>Event arguments of <see cref="UltraPrintPreviewDialog.Printing"/>; Cancel keeps the document from printing.</summary>
	public class PrintingEventArgs : CancelEventArgs
	{
	}
}
