using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
	/// <summary>Dialog that previews a <see cref="PrintDocument"/>, prints it and sets up its pages.</summary>
	[Designer(typeof(UltraPrintPreviewDialogDesigner))]
	public class UltraPrintPreviewDialog : Form
	{
		private PrintDocument document;
		private ToolbarStyle style;

		#region Properties

		/// <summary>Gets or sets the document to preview and print.</summary>
		[Category("Behavior"), Description("The document to preview and print.")]
		public PrintDocument Document
		{
			get { return this.document; }
			set { this.document = value; }
		}

		/// <summary>Gets or sets the look of the toolbar.</summary>
		[Category("Appearance"), Description("The look of the toolbar.")]
		public ToolbarStyle Style
		{
			get { return this.style; }
			set { this.style = value; }
		}

		#endregion // Properties

		#region Events

		/// <summary>Occurs before the page setup dialog is shown.</summary>
		public event PageSetupDialogDisplayingEventHandler PageSetupDialogDisplaying;

		/// <summary>Occurs before the <see cref="Document"/> is printed.</summary>
		public event PrintingEventHandler Printing;

		/// <summary>Raises the <see cref="PageSetupDialogDisplaying"/> event.</summary>
		protected virtual void OnPageSetupDialogDisplaying(PageSetupDialogDisplayingEventArgs e)
		{
			this.PageSetupDialogDisplaying?.Invoke(this, e);
		}

		/// <summary>Raises the <see cref="Printing"/> event.</summary>
		protected virtual void OnPrinting(PrintingEventArgs e)
		{
			this.Printing?.Invoke(this, e);
		}

		#endregion // Events
	}
}
