using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Arrow.Tests
{
	/// <summary>
	/// Base of the tests: a Form1 as Program creates it, with its private controls and handlers
	/// reached by reflection.
	/// </summary>
	public abstract class ArrowFormTest : IDisposable
	{
		protected readonly Form1 form = new Form1();

		protected T Get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
		}

		/// <summary>Calls a handler of Form1 as its control would.</summary>
		protected void Raise(string handler, EventArgs e = null)
		{
			typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(form, new object[] { form, e ?? EventArgs.Empty });
		}

		protected Bitmap Preview
		{
			get { return (Bitmap)Get<PictureBox>("arrowDrawPicture").Image; }
		}

		/// <summary>Number of pixels of the bitmap whose colour is near the given one.</summary>
		protected static int Count(Bitmap bitmap, Color color, int tolerance = 8)
		{
			int n = 0;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
				{
					Color p = bitmap.GetPixel(x, y);
					if (p.A > 200 && Math.Abs(p.R - color.R) <= tolerance && Math.Abs(p.G - color.G) <= tolerance && Math.Abs(p.B - color.B) <= tolerance)
						n++;
				}
			return n;
		}

		public void Dispose()
		{
			form.Dispose();
		}
	}
}
