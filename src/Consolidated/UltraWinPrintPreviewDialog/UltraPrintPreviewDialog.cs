using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
	/// <summary>Dialog that previews a <see cref="PrintDocument"/>, prints it and sets up its pages.</summary>
	[Designer(typeof(UltraPrintPreviewDialogDesigner))]
	public class UltraPrintPreviewDialog : Form
	{
		private PrintPreviewControl previewControl = new PrintPreviewControl();
		private ToolStrip toolStrip = new ToolStrip();
		/// <summary>
		/// Starts at Default, which maps to ManagerRenderMode. That is also the toolbar's initial
		/// render mode, so both agree before Style is first set.
		/// </summary>
		private ToolbarStyle style;

		/// <summary>Initializes a new instance of the <see cref="UltraPrintPreviewDialog"/> class.</summary>
		public UltraPrintPreviewDialog()
		{
			this.previewControl.Dock = DockStyle.Fill;
			// The tests find these items by their caption text, so the resource strings and the
			// tests must match.
			this.toolStrip.Items.Add(SR.GetString("UltraPrintPreviewDialog_Print"), null, this.OnPrintClick);
			this.toolStrip.Items.Add(SR.GetString("UltraPrintPreviewDialog_PageSetup"), null, this.OnPageSetupClick);
			// The preview is added first because docking lays out the last-added control first.
			// The toolbar then takes its edge, and the Fill preview gets what remains.
			this.Controls.AddRange(new Control[] { this.previewControl, this.toolStrip });
		}

		#region Properties

		/// <summary>Gets or sets the document to preview and print.</summary>
		[Category("Behavior"), Description("The document to preview and print.")]
		public PrintDocument Document
		{
			get { return this.previewControl.Document; }
			set { this.previewControl.Document = value; }
		}

		/// <summary>Gets or sets the look of the toolbar.</summary>
		[Category("Appearance"), Description("The look of the toolbar.")]
		public ToolbarStyle Style
		{
			get { return this.style; }
			set
			{
				this.style = value;
				// Office2000 gives System and Office2003 gives Professional. Every other value,
				// Default included, gives ManagerRenderMode.
				this.toolStrip.RenderMode =
					value == ToolbarStyle.Office2000 ? ToolStripRenderMode.System :
					value == ToolbarStyle.Office2003 ? ToolStripRenderMode.Professional :
					ToolStripRenderMode.ManagerRenderMode;
			}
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

		private void OnPrintClick(object sender, EventArgs e)
		{
			PrintingEventArgs args = new PrintingEventArgs();
			this.OnPrinting(args);

			// A cancelled Printing event returns before the controller is touched or anything is
			// printed.
			if (args.Cancel)
				return;

			// Mono's preview leaves its controller on the document.
			if (this.Document.PrintController.IsPreview)
				this.Document.PrintController = new StandardPrintController();

			this.Document.Print();
		}

		private void OnPageSetupClick(object sender, EventArgs e)
		{
			using (PageSetupDialog pageSetupDialog = new PageSetupDialog { Document = this.Document })
			{
				PageSetupDialogDisplayingEventArgs args = new PageSetupDialogDisplayingEventArgs(pageSetupDialog);
				this.OnPageSetupDialogDisplaying(args);

				// Cancel skips showing the dialog. Only OK repaints the preview, because the new
				// page settings live on the document and the preview keeps its rendered pages
				// until invalidated.
				if (!args.Cancel && pageSetupDialog.ShowDialog(this) == DialogResult.OK)
					this.previewControl.InvalidatePreview();
			}
		}
	}
}
