using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class StartTest : ArrowFormTest
	{
		[Fact]
		public void NewFormDrawsDefaultArrowAndGrid()
		{
			// default arrow: black outline, white fill
			Assert.True(Count(Preview, Color.Black, 100) > 50);
			Assert.True(Count(Preview, Color.White) > 200);
			// canvas grid: light pink lines every 10 mm on white
			Bitmap canvas = (Bitmap)Get<PictureBox>("drawShowBox").BackgroundImage;
			Assert.True(Count(canvas, Color.LightPink, 30) > 1000);
			Assert.Same(Preview, Get<PictureBox>("viewPictureBox").Image);
		}
	}
}
