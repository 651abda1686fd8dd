/*
 * Prints the canvas through the preview window and through the print menu. It counts the PDF files
 * CUPS-PDF writes to ~/PDF to confirm that exactly one job came out.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	/// <summary>Printing on the default printer: CUPS-PDF here, which writes ~/PDF/*.pdf.</summary>
	public class PrintTest : ArrowFormTest
	{
		static readonly string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		static int PrintedFiles()
		{
			return Directory.Exists(printed) ? Directory.GetFiles(printed, "*.pdf").Length : 0;
		}

		static void AssertPrintedAfter(int before)
		{
			// Waits up to 600 × 100 ms, 60 seconds, for the file count to change, then requires
			// exactly one new file.
			for (int i = 0; i < 600 && PrintedFiles() == before; i++) Thread.Sleep(100);
			Assert.Equal(before + 1, PrintedFiles());
		}

		[Fact]
		public void PreviewShowsTheSettingsAndPrintsTheCanvas()
		{
			Place(400, 300);
			int before = PrintedFiles();
			Form2 preview = null;
			// The first dialog must be the preview window, Form2; its 印刷 button is pressed, and
			// the print dialog that follows gets OK.
			Answer(dialog =>
			{
				preview = dialog as Form2;
				return preview != null && Press("印刷")(dialog);
			}, Press("OK"));
			Menu("印刷プレビュー");

			Assert.Equal(new[] { "印刷プレビュー", "Print" }, answered);
			// The preview shows 横 in label10 and one copy, and previews the form's own
			// PrintDocument.
			Assert.Equal("横", preview.label10.Text);
			Assert.Equal(1m, preview.copiesNumericUpDown.Value);
			Assert.Same(Get<System.Drawing.Printing.PrintDocument>("printDocument"), preview.printPreviewControl.Document);
			AssertPrintedAfter(before);
		}

		[Fact]
		public void CancelledPreviewPrintsNothing()
		{
			Place(400, 300);
			Answer(Press("キャンセル"));
			Menu("印刷プレビュー");
			// Cancelling the preview window closes it without opening the print dialog.
			Assert.Equal(new[] { "印刷プレビュー" }, answered);
		}

		[Fact]
		public void PrintMenuPrintsTheCanvas()
		{
			Place(400, 300);
			int before = PrintedFiles();
			Answer(Press("OK"));
			Menu("印刷");
			Assert.Equal(new[] { "Print" }, answered);
			AssertPrintedAfter(before);
		}
	}
}
