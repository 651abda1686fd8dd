using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class ExitTest : ArrowFormTest
	{
		/// <summary>Whether another copy could take the single-instance mutex now.</summary>
		static bool MutexIsFree()
		{
			bool free = false;
			Thread other = new Thread(() =>
			{
				using (Mutex mutex = new Mutex(false, "Arrow"))
				{
					free = mutex.WaitOne(0, false);
					if (free) mutex.ReleaseMutex();
				}
			});
			other.Start();
			other.Join();
			return free;
		}

		void ChangeThenEnd(bool yes, Action end)
		{
			string path = Path.Combine(folder, "exit.ard");
			form.Show();
			Application.DoEvents();
			Assert.False(MutexIsFree());
			Place(300, 300);
			if (yes) Answer(Press("Yes"), FileName(path, "Save"));
			else Answer(Press("No"));
			end();

			Assert.Equal(yes ? 2 : 1, answered.Count);
			Assert.Equal(yes, File.Exists(path));
			Assert.False(form.Visible);
			// the mutex is closed (Mono keeps a closed, unreleased mutex owned until its thread ends)
			Assert.Throws<ObjectDisposedException>(() => Get<Mutex>("mutex").WaitOne(0, false));
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ClosingTheWindowAsksToSaveChanges(bool yes)
		{
			OnOwnThread<ExitTest>(test => test.ChangeThenEnd(yes, test.form.Close));
		}

		[Fact]
		public void ExitMenuSavesChangesAndEnds()
		{
			OnOwnThread<ExitTest>(test => test.ChangeThenEnd(true, () => test.Menu("終了")));
			// Mono posts the quit to the window that the test thread's first form made; taken off
			// here, it cannot end the modal loop of a later test's dialog
			Application.DoEvents();
		}
	}
}
