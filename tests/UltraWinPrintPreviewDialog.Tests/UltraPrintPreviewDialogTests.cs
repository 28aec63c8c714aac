/*
 * Tests UltraPrintPreviewDialog in a design host and on screen. Drop sites the dialog on a
 * DesignSurface so that its designer and smart-tag list can be reached. Show opens it modally on a
 * document whose PrintPage handler counts pages, runs a test's action once the preview is painted,
 * then closes it. Click presses toolbar buttons by caption.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Infragistics.Win.Printing.Tests
{
	public class UltraPrintPreviewDialogTests
	{
		/// <summary>
		/// Set by Drop; later used to fetch the designer and the change service.
		/// </summary>
		private IDesignerHost host;
		/// <summary>
		/// Pages rendered, summed over the preview and every print; xUnit makes a new instance per
		/// test, so it starts at zero.
		/// </summary>
		private int pages;

		private UltraPrintPreviewDialog Drop()
		{
			DesignSurface surface = new DesignSurface();
			// Loading a Form as root readies the host, so CreateComponent sites the dialog and
			// builds the designer named by its Designer attribute.
			surface.BeginLoad(typeof(Form));
			this.host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			return (UltraPrintPreviewDialog)this.host.CreateComponent(typeof(UltraPrintPreviewDialog));
		}

		// Shows a two-page document, paints its preview, runs the action and closes the dialog.
		private UltraPrintPreviewDialog Show(Action<UltraPrintPreviewDialog> action)
		{
			UltraPrintPreviewDialog dialog = new UltraPrintPreviewDialog { Document = new PrintDocument() };
			// Odd counts set HasMorePages, so each pass ends after two pages: the preview reaches
			// 2, a later print 4.
			dialog.Document.PrintPage += (s, e) => e.HasMorePages = ++this.pages % 2 == 1;
			dialog.Shown += (s, e) =>
			{
				// Refresh makes the preview paint now, rendering the document before the action;
				// Close then ends ShowDialog's modal loop.
				dialog.Controls.OfType<PrintPreviewControl>().Single().Refresh();
				action(dialog);
				dialog.Close();
			};
			dialog.ShowDialog();
			return dialog;
		}

		private static void Click(UltraPrintPreviewDialog dialog, string caption)
		{
			// Single throws unless exactly one item has the caption, which comes from the
			// localized strings.
			dialog.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
		}

		[Fact]
		public void DesignHostCreatesTheDesignerWhichSetsManualStartPosition()
		{
			UltraPrintPreviewDialog dialog = this.Drop();

			Assert.IsType<UltraPrintPreviewDialogDesigner>(this.host.GetDesigner(dialog));
			Assert.Equal(FormStartPosition.Manual, dialog.StartPosition);
		}

		[Fact]
		public void SmartTagShowsAndSetsDocumentAndStyle()
		{
			UltraPrintPreviewDialog dialog = this.Drop();
			DesignerActionList list = ((ComponentDesigner)this.host.GetDesigner(dialog)).ActionLists.Cast<DesignerActionList>().Single();
			DesignerActionPropertyItem[] items = list.GetSortedActionItems().Cast<DesignerActionPropertyItem>().ToArray();
			PropertyDescriptor style = TypeDescriptor.GetProperties(dialog)["Style"];

			Assert.Equal(new[] { "Document Document", "Style Style" }, items.Select(i => i.MemberName + " " + i.DisplayName));
			// Concatenation checks category and description together against the Style property's
			// own attributes.
			Assert.Equal(style.Category + style.Description, items[1].Category + items[1].Description);

			int changes = 0;
			((IComponentChangeService)this.host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => changes++;
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(list);
			properties["Document"].SetValue(list, new PrintDocument());
			// Each set through the list is expected to raise ComponentChanged once, hence 2.
			properties["Style"].SetValue(list, ToolbarStyle.Office2003);

			Assert.Equal(2, changes);
			Assert.Equal(ToolbarStyle.Office2003, dialog.Style);
			Assert.Same(dialog.Document, properties["Document"].GetValue(list));
		}

		[Fact]
		public void ShowingTheDialogPreviewsEveryPage()
		{
			this.Show(dialog => { });

			Assert.Equal(2, this.pages);
		}

		[Fact]
		public void PrintRaisesPrintingAndPrintsUnlessCancelled()
		{
			string file = Path.GetTempPath() + Guid.NewGuid();
			bool cancel = true;
			this.Show(dialog =>
			{
				dialog.Printing += (s, e) => e.Cancel = cancel;
				// Set after the preview: Mono's would ask for a file name.
				dialog.Document.PrinterSettings.PrintToFile = true;
				dialog.Document.PrinterSettings.PrintFileName = file;
				// The handler cancels this click, so nothing is written.
				Click(dialog, "Print");
				Assert.False(File.Exists(file));
				cancel = false;
				// This click prints a second pass, pages 3 and 4.
				Click(dialog, "Print");
			});

			Assert.Equal(4, this.pages);
			Assert.True(new FileInfo(file).Length > 0);
			File.Delete(file);
		}

		[Fact]
		public void PageSetupHandsItsDialogForTheDocumentToTheHandler()
		{
			PageSetupDialog pageSetupDialog = null;
			UltraPrintPreviewDialog shown = this.Show(dialog =>
			{
				// Cancelling keeps the page setup dialog from opening modally and waiting for
				// input.
				dialog.PageSetupDialogDisplaying += (s, e) => { pageSetupDialog = e.PageSetupDialog; e.Cancel = true; };
				Click(dialog, "Page Setup");
			});

			Assert.Same(shown.Document, pageSetupDialog.Document);
		}

		[Fact]
		public void StyleSetsTheToolbarsRenderMode()
		{
			UltraPrintPreviewDialog dialog = new UltraPrintPreviewDialog();
			ToolStrip toolStrip = dialog.Controls.OfType<ToolStrip>().Single();

			dialog.Style = ToolbarStyle.Office2000;
			Assert.Equal(ToolStripRenderMode.System, toolStrip.RenderMode);
			dialog.Style = ToolbarStyle.Office2003;
			Assert.Equal(ToolStripRenderMode.Professional, toolStrip.RenderMode);
			dialog.Style = ToolbarStyle.Default;
			Assert.Equal(ToolStripRenderMode.ManagerRenderMode, toolStrip.RenderMode);
		}
	}
}
