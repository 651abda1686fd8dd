/*
 * Checks the decoration controls by their effect on the preview bitmap: outline width and colour,
 * the body's solid colours, the transparent body, and the rule that the four fill modes exclude
 * one another. Modes reads the mode flags from arrowData and from their check boxes and fails if
 * the two disagree, so every step also checks that data and controls stay in step.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	/// <summary>The outline, solid fills and the fill modes of the 矢印を飾る tab.</summary>
	public class DecorateTest : ArrowFormTest
	{
		[Fact]
		public void OutlineIsDrawnInTheChosenWidthAndColourOrNotAtAll()
		{
			Answer(PickColor(Color.Red));
			Raise("LineColorButton_Click");
			int thin = Count(Preview, Color.Red, 40);
			Assert.True(thin > 100);

			Get<NumericUpDown>("lineWidthNumericUpDown").Value = 2;
			Raise("RenewButton_Click");
			// Raising the width to 2 must more than double the red pixel count measured at the
			// starting width.
			Assert.True(Count(Preview, Color.Red, 40) > 2 * thin);

			Raise("LineCheckBox_Click");
			Raise("RenewButton_Click");
			Assert.False(Get<CheckBox>("lineCheckBox").Checked);
			// With the outline switched off, no red pixel remains after the redraw.
			Assert.Equal(0, Count(Preview, Color.Red, 40));
		}

		[Fact]
		public void BodyIsFilledInColourOneAndHalfInColourTwo()
		{
			Answer(PickColor(Color.Lime));
			Raise("ColorSetButton_Click");
			int whole = Count(Preview, Color.Lime);
			Assert.True(whole > 2000);

			Raise("Paint2CheckBox_Click");
			Answer(PickColor(Color.Blue));
			Raise("Color2SetButton_Click");
			int lime = Count(Preview, Color.Lime), blue = Count(Preview, Color.Blue);
			// With half fill, each colour should cover between a third and two thirds of the area
			// the lime fill covered alone.
			Assert.InRange(lime, whole / 3, whole * 2 / 3);
			Assert.InRange(blue, whole / 3, whole * 2 / 3);

			Raise("chenge2Button_Click");
			Assert.Equal(Color.Blue.ToArgb(), Get<Panel>("colorPanel").BackColor.ToArgb());
			// After the swap, the lime area is about the size the blue one was, within 50 pixels.
			Assert.InRange(Count(Preview, Color.Lime), blue - 50, blue + 50);
		}

		[Fact]
		public void TransparentBodyKeepsTheOutlineAndDropsTheShadow()
		{
			Raise("ShadowRadio_Click");
			Raise("LineCheckBox_Click");
			Raise("clearCheckRadio_Click");

			Assert.True(form.arrowData.lineEnabled && Get<CheckBox>("lineCheckBox").Checked);
			// Choosing the transparent body also switches the shadow off, in the data and in the
			// control.
			Assert.False(form.arrowData.shadowEnabled || Get<CheckBox>("shadowRadio").Checked);
			// No white body pixels remain, while the black outline is still drawn.
			Assert.Equal(0, Count(Preview, Color.White, 60));
			Assert.True(Count(Preview, Color.Black, 100) > 50);
		}

		/// <summary>paint, paint 2, pattern, gradient: in arrowData and in their check boxes.</summary>
		string Modes()
		{
			// Each flag becomes a 1 or a 0, giving four digits in the order paint, paint 2,
			// pattern, gradient.
			string data = "" + (form.arrowData.paintEnabled ? 1 : 0) + (form.arrowData.paint2Enabled ? 1 : 0)
				+ (form.arrowData.patternEnabled ? 1 : 0) + (form.arrowData.gradetionEnabled ? 1 : 0);
			string boxes = "" + (Get<CheckBox>("paintCheckBox").Checked ? 1 : 0) + (Get<CheckBox>("paint2CheckBox").Checked ? 1 : 0)
				+ (Get<CheckBox>("patternCheckBox").Checked ? 1 : 0) + (Get<CheckBox>("gradetionCheckBox").Checked ? 1 : 0);
			Assert.Equal(data, boxes);
			return data;
		}

		[Fact]
		public void FillModesExcludeEachOther()
		{
			// Paint is the starting mode; each click on another mode leaves only that one set.
			Assert.Equal("1000", Modes());
			Raise("PatternCheckBox_Click");
			Assert.Equal("0010", Modes());
			Raise("GradetionCheckBox_Click");
			Assert.Equal("0001", Modes());
			Raise("Paint2CheckBox_Click");
			Assert.Equal("0100", Modes());
			Raise("PaintCheckBox_Click");
			Assert.Equal("1000", Modes());
			// switching the only mode off falls back: paint to paint 2, the others to paint
			Raise("PaintCheckBox_Click");
			Assert.Equal("0100", Modes());
			Raise("Paint2CheckBox_Click");
			Assert.Equal("1000", Modes());
			Raise("GradetionCheckBox_Click");
			// Switching gradient on and off again falls back to paint.
			Raise("GradetionCheckBox_Click");
			Assert.Equal("1000", Modes());
			Raise("PatternCheckBox_Click");
			Raise("PatternCheckBox_Click");
			Assert.Equal("1000", Modes());
		}
	}
}
