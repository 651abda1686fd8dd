/*
 * Checks the arrow geometry through the preview bitmap. The canvas grows to fit a wider arrow,
 * distans spaces the chevrons of type 2, and each type-2 chevron matches the type-1 chevron in
 * area. Rotation turns the shape, each type draws something distinct, the edge height follows the
 * shaft height unless its own check is on, and roundness never drops below 0.1.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class ShapeTest : ArrowFormTest
	{
		[Fact]
		public void WiderArrowGetsABiggerCanvasNotAClippedOne()
		{
			int before = Preview.Width;
			Get<NumericUpDown>("widthNumeric").Value = 60;
			Raise("RenewButton_Click");

			Assert.True(Preview.Width > before);
			// the tip, 20 + 60 mm right of the centre, is drawn inside the bitmap
			Rectangle drawn = Drawn(Preview);
			// 79 mm is about 311 px at 100 dpi, just short of the 80 mm to the tip, so the tip
			// must reach past that mark without leaving the bitmap.
			Assert.True(drawn.Right > Preview.Width / 2 + 79 * 100 / 25.4);
			Assert.True(drawn.Right <= Preview.Width);
		}

		[Fact]
		public void DistansSpacesTheChevronsOfTypeTwo()
		{
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = 2;
			Raise("RenewButton_Click");
			// With distans 0, every column right of the centre holds some drawn pixel.
			Assert.Equal(0, EmptyColumnsRightOfCentre(Preview));

			Get<NumericUpDown>("distansNumeric").Value = 5;
			Raise("RenewButton_Click");
			Assert.Equal(5f, form.arrowData.distans);
			// a 5 mm gap (about 20 px) between the first and the second chevron
			Assert.InRange(EmptyColumnsRightOfCentre(Preview), 12, 24);
		}

		[Fact]
		public void EachChevronOfTypeTwoIsFilledLikeTypeOne()
		{
			// a long shaft widens the canvas, so all three chevrons fit, 3 mm apart
			Get<NumericUpDown>("shaftWidthNumeric").Value = 50;
			Get<NumericUpDown>("distansNumeric").Value = 3;
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = 1;
			Raise("RenewButton_Click");
			int one = Count(Preview, Color.White);
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = 2;
			Raise("RenewButton_Click");

			// Three chevrons must cover three times the white area of one, within 2 %.
			Assert.InRange(Count(Preview, Color.White), one * 3 * 0.98, one * 3 * 1.02);
		}

		static int EmptyColumnsRightOfCentre(Bitmap bitmap)
		{
			// Starts 2 columns right of the centre and counts the columns in which every pixel is
			// fully transparent.
			return Enumerable.Range(bitmap.Width / 2 + 2, bitmap.Width / 2 - 2)
				.Count(x => Enumerable.Range(0, bitmap.Height).All(y => bitmap.GetPixel(x, y).A == 0));
		}

		[Fact]
		public void RotationTurnsTheArrow()
		{
			Rectangle flat = Drawn(Preview);
			Get<NumericUpDown>("rotateNumericUpDown").Value = 90;
			Raise("RenewButton_Click");
			Rectangle turned = Drawn(Preview);

			// Unturned, the arrow is wider than tall; at 90° it is taller than wide.
			Assert.True(flat.Width > flat.Height);
			Assert.True(turned.Height > turned.Width);
		}

		[Fact]
		public void EveryTypeDrawsItsOwnShape()
		{
			List<Bitmap> shapes = new List<Bitmap>();
			for (int type = 0; type < 5; type++)
			{
				Get<ComboBox>("arrowTypeCombo").SelectedIndex = type;
				Raise("RenewButton_Click");
				Assert.Equal(type, form.arrowData.type);
				Assert.True(Count(Preview, Color.White) > 500);
				shapes.Add(new Bitmap(Preview));
			}
			// Every pair of the five types must differ in at least one pixel.
			for (int a = 0; a < 5; a++)
				for (int b = a + 1; b < 5; b++)
					Assert.False(SamePixels(shapes[a], shapes[b]), "types " + a + " and " + b);
		}

		[Fact]
		public void EdgeHeightFollowsShaftHeightWhileEdgeIsOff()
		{
			NumericUpDown shaftHeight = Get<NumericUpDown>("shaftHeightNumeric");
			NumericUpDown edge = Get<NumericUpDown>("shaftEdgeNumeric");

			shaftHeight.Value = 14;
			Assert.Equal(14m, edge.Value);
			Assert.Equal(14f, form.arrowData.shaftEdge);
			// With the edge check off, the edge control goes back to the shaft height, 14.
			edge.Value = 5;
			Assert.Equal(14m, edge.Value);
			Assert.Equal(14f, form.arrowData.shaftEdge);

			Raise("edgeCheck_Click");
			Assert.True(Get<CheckBox>("edgeCheck").Checked);
			// Once the edge check is on, the edge keeps its own 5 when the shaft height changes.
			edge.Value = 5;
			shaftHeight.Value = 16;
			Assert.Equal(5m, edge.Value);
			Assert.Equal(5f, form.arrowData.shaftEdge);
		}

		[Fact]
		public void RoundnessIsKeptAboveZero()
		{
			NumericUpDown round = Get<NumericUpDown>("roundNumericUpDown");
			round.Value = 3;
			Assert.Equal(3f, form.arrowData.shaftR);
			round.Value = 0;
			// Zero roundness is stored as 0.1.
			Assert.Equal(0.1f, form.arrowData.shaftR);
		}
	}
}
