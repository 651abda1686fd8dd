/*
 * Checks that the gradient fill runs from colour one at the back to colour two at the tip and that
 * the swap button reverses it. It also checks how direction numbers map to LinearGradientMode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class GradientTest : ArrowFormTest
	{
		[Fact]
		public void GradientRunsFromColourOneToColourTwo()
		{
			Raise("GradetionCheckBox_Click");
			Answer(PickColor(Color.Red));
			Raise("PicGradeColor1Button_Click");
			Answer(PickColor(Color.Blue));
			Raise("PicGradeColor2Button_Click");
			Get<ComboBox>("gradetionDirectionComboBox").SelectedIndex = 0;
			Raise("RenewButton_Click");

			Bitmap body = Preview;
			Rectangle drawn = Drawn(body);
			// Samples 6 px inside the back and 12 px inside the tip, on the bitmap's middle row,
			// where the arrow body lies.
			Color back = body.GetPixel(drawn.Left + 6, body.Height / 2), tip = body.GetPixel(drawn.Right - 12, body.Height / 2);
			Assert.True(back.R > 200 && back.B < 60, back.ToString());
			Assert.True(tip.B > 150 && tip.R < 100, tip.ToString());
			Bitmap preview = (Bitmap)Get<PictureBox>("gradetionpictureBox").Image;
			// The gradient sample box shows the same ramp, red at its left edge and blue at its
			// right.
			Assert.True(preview.GetPixel(2, 60).R > 200);
			Assert.True(preview.GetPixel(preview.Width - 3, 60).B > 200);

			Raise("ChengeButton_Click");
			back = Preview.GetPixel(drawn.Left + 6, Preview.Height / 2);
			// After the swap, the back pixel has turned blue.
			Assert.True(back.B > 200 && back.R < 60, back.ToString());
		}

		[Fact]
		public void DirectionsBeyondTheFourKnownAreBackwardDiagonal()
		{
			Assert.Equal(LinearGradientMode.Horizontal, Call<LinearGradientMode>("GradeModeFromNumber", 0));
			Assert.Equal(LinearGradientMode.Vertical, Call<LinearGradientMode>("GradeModeFromNumber", 1));
			Assert.Equal(LinearGradientMode.ForwardDiagonal, Call<LinearGradientMode>("GradeModeFromNumber", 2));
			Assert.Equal(LinearGradientMode.BackwardDiagonal, Call<LinearGradientMode>("GradeModeFromNumber", 3));
			// Negative and out-of-range numbers both fall to BackwardDiagonal, the same mode as 3.
			Assert.Equal(LinearGradientMode.BackwardDiagonal, Call<LinearGradientMode>("GradeModeFromNumber", -1));
			Assert.Equal(LinearGradientMode.BackwardDiagonal, Call<LinearGradientMode>("GradeModeFromNumber", 9));
		}
	}
}
