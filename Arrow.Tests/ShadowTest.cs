/*
 * Checks shadow direction, alpha steps and shape by locating shadow pixels in the preview.
 * IsShadow picks the default shadow's half-alpha dark pixels, Centre averages the positions of the
 * pixels that match, and ShadowPixels collects them as a set moved down by a given amount. Two
 * shadows can then be compared by shape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class ShadowTest : ArrowFormTest
	{
		/// <summary>
		/// The six direction labels; only the chosen one shows an image index of 6 or more.
		/// </summary>
		static readonly string[] labels = { "upLabel", "downLabel", "LupLabel", "RupLabel", "LdownLabel", "RdownLabel" };

		/// <summary>Centre of the pixels whose colour matches, as a point.</summary>
		static PointF Centre(Bitmap bitmap, Func<Color, bool> match)
		{
			// The sums are kept in double, and the result is the mean X and the mean Y.
			double x = 0, y = 0; int n = 0;
			for (int j = 0; j < bitmap.Height; j++)
				for (int i = 0; i < bitmap.Width; i++)
					if (match(bitmap.GetPixel(i, j))) { x += i; y += j; n++; }
			// Fewer than 101 matches fails, so an empty or nearly empty match cannot yield a
			// centre.
			Assert.True(n > 100);
			return new PointF((float)(x / n), (float)(y / n));
		}

		[Theory]
		[InlineData("upLabel", "UpLabel_Click", 0, 6, 0, -1)]
		[InlineData("RupLabel", "RupLabel_Click", 1, 9, 1, -1)]
		[InlineData("RdownLabel", "RdownLabel_Click", 2, 11, 1, 1)]
		[InlineData("downLabel", "DownLabel_Click", 3, 7, 0, 1)]
		[InlineData("LdownLabel", "LdownLabel_Click", 4, 10, -1, 1)]
		[InlineData("LupLabel", "LupLabel_Click", 5, 8, -1, -1)]
		public void ShadowFallsInTheChosenDirection(string label, string handler, int code, int image, int dx, int dy)
		{
			Raise("ShadowRadio_Click");
			Get<NumericUpDown>("shadowPosNumeric").Value = 4;
			// shadowSize 4 mm is about 16 px at 100 dpi, well above the 6 px threshold below.
			Raise(handler);

			Assert.Equal(code, form.arrowData.shadowDirection);
			Assert.Equal(4f, form.arrowData.shadowSize);
			foreach (string other in labels)
				Assert.Equal(other == label, Get<Label>(other).ImageIndex >= 6);
			Assert.Equal(image, Get<Label>(label).ImageIndex);

			// Body pixels are fully opaque with red 255; shadow pixels are picked by IsShadow.
			PointF body = Centre(Preview, p => p.A == 255 && p.R == 255);
			PointF shadow = Centre(Preview, IsShadow);
			// Offsets under 6 px count as 0, so each axis reduces to -1, 0 or 1.
			Assert.Equal(dx, Math.Abs(shadow.X - body.X) < 6 ? 0 : Math.Sign(shadow.X - body.X));
			Assert.Equal(dy, Math.Abs(shadow.Y - body.Y) < 6 ? 0 : Math.Sign(shadow.Y - body.Y));
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		[InlineData(4)]
		public void DownShadowIsTheUpShadowMovedDown(int type)
		{
			// no outline, a notched back and a flat top; a shadow further off than the arrow is
			// high falls wholly beside it, and 12.7 mm is 50 px on the 100 dpi preview
			Get<CheckBox>("lineCheckBox").Checked = false;
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = type;
			Get<NumericUpDown>("tiltBNumericUpDown").Value = 5;
			Get<NumericUpDown>("TBLongNumericUpDown").Value = 5;
			Get<NumericUpDown>("heightNumeric").Value = 10;
			Raise("ShadowRadio_Click");
			Get<NumericUpDown>("shadowPosNumeric").Value = 12.7m;
			Raise("UpLabel_Click");
			// 12.7 mm is 50 px, so the up shadow sits 50 px above the body and the down shadow 50
			// px below; moving the up set down by 100 px must give the down set exactly.
			HashSet<Point> up = ShadowPixels(Preview, 100);
			Raise("DownLabel_Click");
			HashSet<Point> down = ShadowPixels(Preview, 0);

			Assert.True(up.Count > 1000);
			Assert.True(up.SetEquals(down));
		}

		/// <summary>The shadow's pixels, moved down by moveY.</summary>
		static HashSet<Point> ShadowPixels(Bitmap bitmap, int moveY)
		{
			HashSet<Point> shadow = new HashSet<Point>();
			for (int j = 0; j < bitmap.Height; j++)
				for (int i = 0; i < bitmap.Width; i++)
					if (IsShadow(bitmap.GetPixel(i, j))) shadow.Add(new Point(i, j + moveY));
			return shadow;
		}

		/// <summary>A pixel of the default shadow: black at about half alpha.</summary>
		static bool IsShadow(Color p)
		{
			// Alpha between 101 and 159 and red below 40: the default shadow is black at about
			// half alpha.
			return p.A > 100 && p.A < 160 && p.R < 40;
		}

		[Fact]
		public void TransparencyStepsBy32Between32And192()
		{
			Raise("ShadowRadio_Click");
			ProgressBar bar = Get<ProgressBar>("translusentProgressBar");
			// From 128, Minus steps by 32 to 96, 64 and 32, and a fourth press stays at 32.
			foreach (int expected in new[] { 96, 64, 32, 32 })
			{
				Raise("MinusButton_Click");
				Assert.Equal(expected, form.arrowData.shadowColorPanel_A);
				Assert.Equal(expected, bar.Value);
			}
			// Plus climbs 32 at a time to 192 and then stays there.
			foreach (int expected in new[] { 64, 96, 128, 160, 192, 192 })
			{
				Raise("PlusButton_Click");
				Assert.Equal(expected, form.arrowData.shadowColorPanel_A);
				Assert.Equal(expected, bar.Value);
			}
			Assert.Equal(192, Get<Panel>("shadowColorPanel").BackColor.A);
			// the shadow is drawn in that alpha
			Assert.Contains(Enumerable.Range(0, Preview.Width), x => Preview.GetPixel(x, Preview.Height / 2 + 25).A == 192);
		}
	}
}
