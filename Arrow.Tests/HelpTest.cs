using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	public class HelpTest : ArrowFormTest
	{
		[Fact]
		public void ManualIsFoundWhereTheMenuLooks()
		{
			string working = Environment.CurrentDirectory;
			// the program is started from the folder of Arrow.exe
			Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
			try
			{
				Menu("取扱説明書");
			}
			catch (Win32Exception e)
			{
				// Mono cannot open a document (access denied); a missing file is error 2
				Assert.NotEqual(2, e.NativeErrorCode);
			}
			finally
			{
				Environment.CurrentDirectory = working;
			}
		}

		[Fact]
		public void VersionDialogShowsTheVersionAndClosesOnOk()
		{
			string version = null;
			Answer(dialog =>
			{
				if (!(dialog is AboutBox)) return false;
				version = string.Join(" ", All(dialog).OfType<Label>().Select(l => l.Text));
				return Press("OK")(dialog);
			});
			Menu("バージョン情報");

			Assert.Equal(new[] { "バージョン情報" }, answered);
			Assert.Contains("1.0.0", version);
		}
	}
}
