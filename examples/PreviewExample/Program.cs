using System;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Win.Printing;

// Previews a few lines of text over two pages, to print them or set up the pages.
static class Program
{
	/// <summary>
	/// Shows a two-page text document in the preview dialog and logs when printing or page setup
	/// starts.
	/// </summary>
	static void Main()
	{
		string[] pages = { "Page one\nThe first lines.", "Page two\nThe last line." };
		int page = 0;
		PrintDocument document = new PrintDocument();
		document.PrintPage += (s, e) =>
		{
			e.Graphics.DrawString(pages[page], SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds.Location);
			// Wraps to 0 after the last page, so HasMorePages turns false and the next preview or
			// print starts again at page one. With two pages, page one gives 1 and page two gives
			// 0.
			page = (page + 1) % pages.Length;
			e.HasMorePages = page > 0;
		};

		UltraPrintPreviewDialog dialog = new UltraPrintPreviewDialog { Document = document };
		dialog.Printing += (s, e) => Console.WriteLine("Printing.");
		dialog.PageSetupDialogDisplaying += (s, e) => Console.WriteLine("Page setup.");
		dialog.ShowDialog();
	}
}
