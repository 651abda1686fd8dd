/*
 * Drives the main form through its canvas, the view menu and the picture export, finds controls
 * and fields by name, and judges the results from the pixels of the bitmaps they hold. Place puts
 * the arrow where a click lands, and the design then counts as unsaved. Saving the picture writes
 * the canvas bitmap to a PNG and leaves that mark set. ToggleView needs the form on screen, so its
 * test runs it through OnOwnThread with a new CanvasTest.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	/// <summary>Placing the arrow on the canvas, the picture saved from it, and the 表示 menu.</summary>
	public class CanvasTest : ArrowFormTest
	{
		[Fact]
		public void ClickPlacesTheArrowCentredOnItAndMovingShowsMillimetres()
		{
			Place(400, 300);

			Bitmap canvas = (Bitmap)Get<PictureBox>("drawShowBox").Image;
			Rectangle drawn = Drawn(canvas);
			// the preview's centre, where the shaft starts, lands on the click
			Assert.InRange(drawn.Left, 396, 406);
			// The vertical check uses the middle of the drawn box, so it holds for any arrow
			// height; both checks allow a few pixels either way for antialiased edges.
			Assert.InRange(drawn.Top + drawn.Height / 2, 295, 305);
			// Placing the arrow is a change to the design, so it is marked unsaved.
			Assert.True(Get<bool>("dataNoSaved"));

			Raise("drawShowBox_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 200, 0));
			// 100 and 200 px at 100 dpi are 25.4 and 50.8 mm, which the expected text shows as 25
			// and 51.
			Assert.Equal("X:25 Y:51", Get<ToolStripTextBox>("locationTextBox").Text);
		}

		[Fact]
		public void PictureIsSavedAsPng()
		{
			Place(500, 400);
			string path = System.IO.Path.Combine(folder, "canvas.png");
			Answer(FileName(path, "Save"));
			Menu("画像保存");

			using (Bitmap saved = new Bitmap(path))
				Assert.True(SamePixels((Bitmap)Get<PictureBox>("drawShowBox").Image, saved));
			// the design itself is still unsaved
			Assert.True(Get<bool>("dataNoSaved"));
		}

		[Fact]
		public void ViewMenuTogglesTheGridAndTheToolPanel()
		{
			OnOwnThread<CanvasTest>(test => test.ToggleView());
		}

		void ToggleView()
		{
			form.Show();
			Menu("グリッド表示");
			// The first click switches the grid off, so the menu item is unchecked and the
			// background holds no light pink pixels.
			Assert.False(Get<ToolStripMenuItem>("グリッド表示ToolStripMenuItem").Checked);
			Assert.Equal(0, Count((Bitmap)Get<PictureBox>("drawShowBox").BackgroundImage, Color.LightPink, 30));
			Menu("グリッド表示");
			Assert.True(Count((Bitmap)Get<PictureBox>("drawShowBox").BackgroundImage, Color.LightPink, 30) > 1000);

			Panel toolPanel = Get<Panel>("toolPanel");
			ToolStripMenuItem tools = Get<ToolStripMenuItem>("設定ツール表示ToolStripMenuItem");
			Menu("設定ツール表示");
			Assert.False(toolPanel.Visible || tools.Checked);
			Menu("設定ツール表示");
			Assert.True(toolPanel.Visible && tools.Checked);
			// The panel's own exit button must hide the panel and uncheck the menu item too.
			Raise("toolExitButton_Click");
			Assert.False(toolPanel.Visible || tools.Checked);
			form.Close();
		}

		[Fact]
		public void DraggingByThePositionLabelRuns()
		{
			// Only checks that a left-button press on the position label raises no exception;
			// nothing is asserted.
			Raise("moveLabel_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		}
	}
}
