/*
 * Exercises the design files and the reset to defaults. AssertSameData compares every public field
 * of two ArrowData values by reflection, and ControlValues snapshots each user-set control value
 * by name. A reset or a reopen must therefore restore both data and controls, and the preview must
 * match pixel for pixel. Files go in the test's folder, the dialogs are answered in order by the
 * handlers passed to Answer, and answered is checked afterwards for which dialogs appeared.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Arrow.Tests
{
	/// <summary>新規, saving and opening designs (.ard, the older .kad), and the unsaved-changes question.</summary>
	public class DesignFileTest : ArrowFormTest
	{
		/// <summary>
		/// object.Equals on the boxed field values compares them by value, so two float fields of
		/// 1.5 match; the message names the first field that differs.
		/// </summary>
		void AssertSameData(Form1.ArrowData expected, Form1.ArrowData actual)
		{
			foreach (FieldInfo field in typeof(Form1.ArrowData).GetFields())
				Assert.True(Equals(field.GetValue(expected), field.GetValue(actual)),
					field.Name + ": " + field.GetValue(expected) + " != " + field.GetValue(actual));
		}

		/// <summary>Every value a user sets, by control name.</summary>
		Dictionary<string, string> ControlValues()
		{
			// Keys are control names, so two controls with the same name would share one entry.
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (Control c in All(form))
			{
				// Each control type is reduced to the value a user can change: the number, the
				// selected index, the check state, the bar position, the panel colour, the
				// selected list rows or a label's image index.
				if (c is NumericUpDown) values[c.Name] = ((NumericUpDown)c).Value.ToString();
				else if (c is ComboBox) values[c.Name] = ((ComboBox)c).SelectedIndex.ToString();
				else if (c is CheckBox) values[c.Name] = ((CheckBox)c).Checked.ToString();
				else if (c is RadioButton) values[c.Name] = ((RadioButton)c).Checked.ToString();
				else if (c is ProgressBar) values[c.Name] = ((ProgressBar)c).Value.ToString();
				else if (c is Panel) values[c.Name] = (c.BackColor.ToArgb() & 0xFFFFFF).ToString();   // the readers give the fill its saved alpha
				else if (c is ListView) values[c.Name] = string.Join(",", ((ListView)c).SelectedIndices.Cast<int>());
				else if (c is Label && ((Label)c).ImageList != null) values[c.Name] = ((Label)c).ImageIndex.ToString();
			}
			return values;
		}

		[Fact]
		public void NewPutsTheControlsAndDataBack()
		{
			Form1.ArrowData fresh = form.arrowData;
			// new Bitmap copies the pixels, so the snapshot keeps the starting picture after the
			// preview is redrawn.
			Bitmap freshPreview = new Bitmap(Preview);
			Get<NumericUpDown>("widthNumeric").Value = 50;
			Get<NumericUpDown>("rotateNumericUpDown").Value = 45;
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = 3;
			Get<NumericUpDown>("rotateUpDown").Value = 30;
			Raise("ShadowRadio_Click");
			Raise("Paint2CheckBox_Click");
			Raise("UpButton_Click");
			Raise("RenewButton_Click");

			// 新規 must undo every change above, including the pattern size step and the shadow.
			Menu("新規");

			AssertSameData(fresh, form.arrowData);
			Assert.True(SamePixels(freshPreview, Preview));
			// 20 mm is the width 新規 restores; the type returns to 0 and paint is again the only
			// fill mode.
			Assert.Equal(20m, Get<NumericUpDown>("widthNumeric").Value);
			Assert.Equal(0, Get<ComboBox>("arrowTypeCombo").SelectedIndex);
			Assert.False(Get<CheckBox>("shadowRadio").Checked || Get<CheckBox>("paint2CheckBox").Checked);
			Assert.True(Get<CheckBox>("paintCheckBox").Checked);
			Assert.Equal(0, Get<ProgressBar>("pattSizeBar").Value);
		}

		[Fact]
		public void SavedDesignOpensWithEveryValueAsSaved()
		{
			// Every setting gets a non-default value, so a field left out of saving or opening
			// shows up as a difference.
			Get<ComboBox>("arrowTypeCombo").SelectedIndex = 4;
			Get<NumericUpDown>("rotateNumericUpDown").Value = 30;
			Get<NumericUpDown>("widthNumeric").Value = 25;
			Get<NumericUpDown>("heightNumeric").Value = 30;
			Get<NumericUpDown>("TBLongNumericUpDown").Value = 3;
			Get<NumericUpDown>("tiltBNumericUpDown").Value = 2.5m;
			Get<NumericUpDown>("shaftWidthNumeric").Value = 15;
			Get<NumericUpDown>("shaftHeightNumeric").Value = 8;
			Raise("edgeCheck_Click");
			Get<NumericUpDown>("shaftEdgeNumeric").Value = 12;
			Get<NumericUpDown>("roundNumericUpDown").Value = 2;
			Get<NumericUpDown>("distansNumeric").Value = 4;
			Get<NumericUpDown>("lineWidthNumericUpDown").Value = 1.5m;
			// Panel colours are set directly, without the colour dialogs.
			Get<Panel>("lineColorPanel").BackColor = Color.FromArgb(10, 20, 30);
			Get<Panel>("colorPanel").BackColor = Color.FromArgb(200, 100, 50);
			Get<Panel>("color2Panel").BackColor = Color.FromArgb(60, 70, 80);
			Get<Panel>("patternColor1Panel").BackColor = Color.FromArgb(90, 100, 110);
			Get<Panel>("patternColor2Panel").BackColor = Color.FromArgb(120, 130, 140);
			Get<Panel>("gradetionColor1Panel").BackColor = Color.FromArgb(150, 160, 170);
			Get<Panel>("gradetionColor2Panel").BackColor = Color.FromArgb(180, 190, 200);
			Get<Panel>("shadowColorPanel").BackColor = Color.FromArgb(128, 40, 50, 60);
			Raise("clearCheckRadio_Click");
			Raise("LineCheckBox_Click");
			Raise("PatternCheckBox_Click");
			Get<ComboBox>("gradetionDirectionComboBox").SelectedIndex = 2;
			Choose(Get<ListView>("patternListBox2"), 2);
			Raise("PatternListBox2_Click");
			for (int i = 0; i < 3; i++) Raise("UpButton_Click");
			Get<NumericUpDown>("rotateUpDown").Value = 45;
			Raise("ShadowRadio_Click");
			Raise("LupLabel_Click");
			Get<NumericUpDown>("shadowPosNumeric").Value = 3.5m;
			Raise("MinusButton_Click");
			Raise("MinusButton_Click");
			Raise("RenewButton_Click");

			Form1.ArrowData saved = form.arrowData;
			// The transparent body stores a fill alpha of 0.
			Assert.Equal(0, saved.colorPanel_A);
			// Two Minus clicks from the shadow's starting alpha of 128 give 96 and then 64.
			Assert.Equal(64, saved.shadowColorPanel_A);
			// Row 2 of the second pattern list is stored as 100 × 1 + 2 = 102.
			Assert.Equal(102, saved.patternNo);
			Dictionary<string, string> controls = ControlValues();
			Bitmap picture = new Bitmap(Preview);
			string path = Path.Combine(folder, "design.ard");
			Answer(FileName(path, "Save"));
			Menu("データー保存");
			Menu("新規");
			// Confirms 新規 changed the data, so the opened values cannot simply be left over.
			Assert.NotEqual(saved.type, form.arrowData.type);

			Answer(FileName(path, "Open"));
			Menu("データー開く");

			// Every field, every control value and the preview pixels must match what was saved.
			AssertSameData(saved, form.arrowData);
			Dictionary<string, string> opened = ControlValues();
			foreach (KeyValuePair<string, string> control in controls)
				Assert.True(control.Value == opened[control.Key], control.Key + ": " + control.Value + " != " + opened[control.Key]);
			Assert.True(SamePixels(picture, Preview));
		}

		[Fact]
		public void OldDesignOpensIntoDataAndControls()
		{
			string path = Path.Combine(folder, "old.kad");
			// Builds an old-format file by hand: BinaryWriter writes each int and float as 4
			// little-endian bytes, each bool as 1 byte and each byte array as it is, in the order
			// the notes on each line name.
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(3); w.Write(15f); w.Write(22f); w.Write(24f); w.Write(2f); w.Write(1.5f);   // type .. backtilt
				w.Write(18f); w.Write(9f); w.Write(1f); w.Write(3f);                                  // shaft, roundness, distans
				w.Write(true); w.Write(1f); w.Write(new byte[] { 1, 2, 3 });                          // outline
				w.Write(true); w.Write(false); w.Write(new byte[] { 255, 4, 5, 6 });                  // paint, transparent
				w.Write(false); w.Write(new byte[] { 7, 8, 9 });                                      // paint 2
				w.Write(false); w.Write(1); w.Write(0.6f); w.Write(-20f);                             // pattern
				w.Write(new byte[] { 11, 12, 13, 14, 15, 16 });
				w.Write(false); w.Write(1); w.Write(new byte[] { 17, 18, 19, 20, 21, 22 });            // gradient
				w.Write(true); w.Write(4); w.Write(2.5f); w.Write(new byte[] { 96, 23, 24, 25 });     // shadow
			}
			Answer(FileName(path, "Open"));
			Menu("旧データー");

			// Type is the first int, and width is the second float, 22.
			Assert.Equal(3, form.arrowData.type);
			Assert.Equal(22f, form.arrowData.width);
			Assert.Equal(1.5f, form.arrowData.backtilt);
			Assert.Equal(3f, form.arrowData.distans);
			// pattRotate keeps its sign in the data, while the rotate control shows 20 for -20.
			Assert.Equal(-20f, form.arrowData.pattRotate);
			Assert.Equal(4, form.arrowData.shadowDirection);
			// The four shadow bytes are read as alpha, red, green and blue; gradient colour one
			// takes the first three of its six bytes.
			Assert.Equal(Color.FromArgb(96, 23, 24, 25), Get<Panel>("shadowColorPanel").BackColor);
			Assert.Equal(Color.FromArgb(17, 18, 19), Get<Panel>("gradetionColor1Panel").BackColor);
			Assert.Equal(22m, Get<NumericUpDown>("widthNumeric").Value);
			Assert.Equal(20m, Get<NumericUpDown>("rotateUpDown").Value);
			// A pattern size of 0.6 sits at bar position 2, since sizes step by 0.1 from 0.4 at
			// position 0.
			Assert.Equal(2, Get<ProgressBar>("pattSizeBar").Value);
			// Pattern number 1 selects row 1 of the first list.
			Assert.True(Get<ListView>("patternListBox").Items[1].Selected);
			// Shadow direction 4 gives LdownLabel image 10, the selected image for that label.
			Assert.Equal(10, Get<Label>("LdownLabel").ImageIndex);
		}

		[Fact]
		public void BrokenFileGivesTheCompatibilityWarning()
		{
			string path = Path.Combine(folder, "broken.ard");
			// Six bytes, an int 4 and two more bytes, are too short for a full design.
			File.WriteAllBytes(path, new byte[] { 4, 0, 0, 0, 0, 0 });
			// The second dialog must carry text containing 互換性 and is dismissed with OK.
			Answer(FileName(path, "Open"), dialog => (MessageText(dialog) ?? "").Contains("互換性") && Press("OK")(dialog));
			Menu("データー開く");

			Assert.Equal(2, answered.Count);
			Assert.Equal("警告", answered[1]);
			// The failed read leaves the data at its starting type 0.
			Assert.Equal(0, form.arrowData.type);
		}

		[Theory]
		[InlineData("データー開く", true)]
		[InlineData("データー開く", false)]
		[InlineData("旧データー", true)]
		[InlineData("旧データー", false)]
		public void UnsavedChangesAreOfferedForSavingBeforeOpening(string menu, bool yes)
		{
			string path = Path.Combine(folder, "unsaved.ard");
			// Placing the arrow makes the design unsaved, so opening asks first.
			Place(300, 300);
			// Yes leads to a save dialog for path; cancelling the open dialog afterwards ends the
			// action in both cases.
			if (yes) Answer(Press("Yes"), FileName(path, "Save"), Press("Cancel"));
			else Answer(Press("No"), Press("Cancel"));
			Menu(menu);

			// The file exists only when Yes was answered, and the last dialog seen is always the
			// open dialog.
			Assert.Equal(yes, File.Exists(path));
			Assert.Equal("矢印データーファイルを開く", answered.Last());
			Assert.Equal(yes ? 3 : 2, answered.Count);
		}
	}
}
