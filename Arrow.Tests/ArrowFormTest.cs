using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Arrow.Tests
{
	/// <summary>
	/// Base of the tests: a Form1 as Program creates it, its private controls and handlers reached
	/// by reflection, and the real dialogs answered from a Timer that ticks inside their modal loop.
	/// </summary>
	public abstract class ArrowFormTest : IDisposable
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		protected readonly Form1 form = new Form1();
		protected readonly string folder = Path.Combine(Path.GetTempPath(), "arrow-test-" + Guid.NewGuid().ToString("N"));
		/// <summary>Titles of the dialogs the steps answered, in order.</summary>
		protected readonly List<string> answered = new List<string>();
		readonly Queue<Func<Form, bool>> steps = new Queue<Func<Form, bool>>();
		System.Windows.Forms.Timer timer;

		protected ArrowFormTest()
		{
			Directory.CreateDirectory(folder);
		}

		/// <summary>
		/// Runs a test that shows the window on a thread of its own, with a form of its own: the
		/// window takes the single-instance mutex, which Mono keeps owned by its thread until the
		/// thread ends, and 終了 ends the message loop of its thread.
		/// </summary>
		protected static void OnOwnThread<T>(Action<T> body) where T : ArrowFormTest, new()
		{
			Exception error = null;
			Thread own = new Thread(() =>
			{
				try
				{
					using (T test = new T()) body(test);
				}
				catch (Exception e) { error = e; }
			});
			own.SetApartmentState(ApartmentState.STA);
			own.Start();
			own.Join();
			if (error != null) throw new Exception("on its own thread", error);
		}

		protected T Get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, Members).GetValue(form);
		}

		/// <summary>Calls a handler of Form1 as its control would.</summary>
		protected void Raise(string handler, EventArgs e = null)
		{
			Call<object>(handler, form, e ?? EventArgs.Empty);
		}

		protected T Call<T>(string method, params object[] args)
		{
			try { return (T)typeof(Form1).GetMethod(method, Members).Invoke(form, args); }
			catch (TargetInvocationException ex) { throw ex.InnerException; }
		}

		protected void Menu(string item)
		{
			Get<ToolStripMenuItem>(item + "ToolStripMenuItem").PerformClick();
		}

		protected Bitmap Preview
		{
			get { return (Bitmap)Get<PictureBox>("arrowDrawPicture").Image; }
		}

		/// <summary>Selects a row of a pattern list as a user does, once the list has its window.</summary>
		protected static void Choose(ListView list, int row)
		{
			if (list.Handle != IntPtr.Zero) list.Items[row].Selected = true;
		}

		protected void Place(int x, int y)
		{
			Raise("DrawShowBox_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		// ---- dialogs

		/// <summary>Queues answers for the modal dialogs the next call opens, one step a dialog.</summary>
		protected void Answer(params Func<Form, bool>[] answers)
		{
			foreach (Func<Form, bool> answer in answers) steps.Enqueue(answer);
			if (timer != null) return;
			int idle = 0;
			Form seen = null;
			timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// a dialog is answered from the tick after the one that first saw it, once it is set up
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
				if (dialog == null || dialog != seen) { seen = dialog; return; }
				if (steps.Count > 0 && steps.Peek()(dialog)) { answered.Add(dialog.Text); steps.Dequeue(); idle = 0; }
				else if (++idle > 100) { answered.Add("unanswered: " + dialog.Text); dialog.Close(); idle = 0; }
			};
			timer.Start();
		}

		protected static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c)) yield return d;
			}
		}

		protected static Func<Form, bool> Press(string button)
		{
			return dialog =>
			{
				Button b = All(dialog).OfType<Button>().FirstOrDefault(x => x.Text == button && x.Visible);
				if (b == null) return false;
				b.PerformClick();
				return true;
			};
		}

		/// <summary>Types a file name into a file dialog and presses its Save or Open button.</summary>
		protected static Func<Form, bool> FileName(string path, string button)
		{
			return dialog =>
			{
				ComboBox name = dialog.Controls.OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
				if (name == null) return false;
				// typed in one tick, pressed in the next if the dialog has kept it
				if (name.Text != path) { name.Text = path; return false; }
				return Press(button)(dialog);
			};
		}

		/// <summary>Picks a colour in Form1's colour dialog and presses OK.</summary>
		protected Func<Form, bool> PickColor(Color color)
		{
			return dialog =>
			{
				// the dialog's own chosen-colour panel, which it reads on OK; set in one tick and
				// pressed in the next if the dialog has kept it
				Panel chosen = (Panel)typeof(ColorDialog).GetField("selectedColorPanel", Members).GetValue(Get<ColorDialog>("colorDialog"));
				if (chosen.BackColor.ToArgb() != color.ToArgb()) { chosen.BackColor = color; return false; }
				return Press("OK")(dialog);
			};
		}

		protected static string MessageText(Form dialog)
		{
			FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
			return text == null ? null : (string)text.GetValue(dialog);
		}

		// ---- pixels

		protected static bool Near(Color p, Color color, int tolerance)
		{
			return p.A > 200 && Math.Abs(p.R - color.R) <= tolerance && Math.Abs(p.G - color.G) <= tolerance && Math.Abs(p.B - color.B) <= tolerance;
		}

		/// <summary>Number of pixels of the bitmap whose colour is near the given one.</summary>
		protected static int Count(Bitmap bitmap, Color color, int tolerance = 8)
		{
			int n = 0;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (Near(bitmap.GetPixel(x, y), color, tolerance)) n++;
			return n;
		}

		/// <summary>The smallest rectangle holding every pixel that is not transparent.</summary>
		protected static Rectangle Drawn(Bitmap bitmap)
		{
			int left = bitmap.Width, top = bitmap.Height, right = -1, bottom = -1;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (bitmap.GetPixel(x, y).A > 0)
					{
						left = Math.Min(left, x); right = Math.Max(right, x);
						top = Math.Min(top, y); bottom = Math.Max(bottom, y);
					}
			return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
		}

		protected static bool SamePixels(Bitmap a, Bitmap b)
		{
			if (a.Size != b.Size) return false;
			for (int y = 0; y < a.Height; y++)
				for (int x = 0; x < a.Width; x++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
			return true;
		}

		public virtual void Dispose()
		{
			if (timer != null) timer.Dispose();
			form.Dispose();
			Directory.Delete(folder, true);
		}
	}
}
