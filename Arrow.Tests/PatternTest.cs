/*
 * Checks the pattern fill: the tile drawn in the two pattern colours, the size scale and its
 * clamping, the rotation sign, and that each of the three pattern lists records its own pattern
 * number. The tests replace entries of imagePatList with tiles they draw, so the colours found in
 * the preview can be traced to a known tile.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class PatternTest : ArrowFormTest
	{
		/// <summary>A pattern tile: left half white, right half black.</summary>
		static Bitmap TwoToneTile()
		{
			// A 16 × 16 tile split at X 8, white on the left and black on the right.
			Bitmap tile = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(tile))
			{
				g.Clear(Color.White);
				g.FillRectangle(Brushes.Black, 8, 0, 8, 16);
			}
			return tile;
		}

		[Fact]
		public void PatternFillsTheBodyWithTheTileInPatternColours()
		{
			Get<ImageList>("imagePatList").Images[0] = TwoToneTile();
			Raise("PatternCheckBox_Click");
			Answer(PickColor(Color.Red));
			Raise("patternColor1SetButton_Click");
			Answer(PickColor(Color.Blue));
			Raise("patternColor2SetButton_Click");

			// Both pattern colours cover a large area and no white from the tile remains, so the
			// tile's two tones are replaced by the chosen colours.
			Assert.True(Count(Preview, Color.Red) > 1000);
			Assert.True(Count(Preview, Color.Blue) > 1000);
			Assert.Equal(0, Count(Preview, Color.White));
		}

		[Fact]
		public void PatternSizeRunsFrom04To16AndTurnsTheTile()
		{
			// Positions 0 and 12 give the ends of the range, 0.4 and 1.6, and positions outside 0
			// to 12 give 0.4.
			Assert.Equal(0.4f, Call<float>("PattSizeFromTrackBar", 0));
			Assert.Equal(1.6f, Call<float>("PattSizeFromTrackBar", 12));
			Assert.Equal(0.4f, Call<float>("PattSizeFromTrackBar", 13));
			Assert.Equal(0.4f, Call<float>("PattSizeFromTrackBar", -1));

			Get<ImageList>("imagePatList").Images[0] = TwoToneTile();
			Raise("PatternCheckBox_Click");
			Raise("RenewButton_Click");
			Bitmap small = new Bitmap(Preview);
			Raise("DownButton_Click");
			// DownButton at position 0 leaves the bar at 0.
			Assert.Equal(0, Get<ProgressBar>("pattSizeBar").Value);
			Assert.Equal(0.4f, form.arrowData.pattSize);
			// Thirteen steps up from 0 stop at 12, the top of the range.
			for (int i = 0; i < 13; i++) Raise("UpButton_Click");
			Assert.Equal(12, Get<ProgressBar>("pattSizeBar").Value);
			Assert.Equal(1.6f, form.arrowData.pattSize);
			Raise("RenewButton_Click");
			Bitmap large = new Bitmap(Preview);
			Assert.False(SamePixels(small, large));

			Get<NumericUpDown>("rotateUpDown").Value = 45;
			// The rotate control's 45 is stored as -45 in the data.
			Assert.Equal(-45f, form.arrowData.pattRotate);
			Raise("RenewButton_Click");
			Assert.False(SamePixels(large, Preview));
		}

		[Fact]
		public void EachPatternListNumbersItsRowsAndShowsItsTile()
		{
			ImageList tiles = Get<ImageList>("imagePatList");
			ListView[] lists = { Get<ListView>("patternListBox"), Get<ListView>("patternListBox2"), Get<ListView>("patternListBox3") };
			string[] handlers = { "PatternListBox_Click", "PatternListBox2_Click", "PatternListBox3_Click" };
			for (int k = 0; k < 3; k++)
			{
				ListViewItem item = lists[k].Items[2];
				Bitmap tile = new Bitmap(16, 16);
				using (Graphics g = Graphics.FromImage(tile)) g.Clear(Color.FromArgb(10 * k, 100, 200));
				tiles.Images[item.ImageIndex] = tile;
				Choose(lists[k], 2);
				Raise(handlers[k]);

				// List k, row 2 is stored as 100 × k + 2, that is 2, 102 and 202.
				Assert.Equal(100 * k + 2, form.arrowData.patternNo);
				Assert.True(form.arrowData.patternEnabled);
				Assert.Equal(tile.GetPixel(0, 0), ((Bitmap)Get<PictureBox>("patternImgBox").Image).GetPixel(3, 3));
				item.Selected = false;
			}
		}
	}
}
