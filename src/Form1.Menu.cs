/*
 * Loads saved arrow settings into the form, and handles the main menu and a few buttons of the
 * arrow drawing form. Two loaders read binary .ard files or older .kad files field by field into
 * the shared arrowData object. They rebuild the color panels from the stored bytes, push each
 * value into its control, record the file path and clear dataNoSaved, and DrawArrow then repaints
 * from that state. The other handlers save the drawn picture as PNG, print with or without a
 * preview, toggle the grid and the tool panel, swap fill colors, and check dataNoSaved before
 * loading, exiting or closing. A named mutex taken in Form1_Load is released on exit or close.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Arrow
{
    public partial class Form1 : Form
    {
        // 矢印データを開く
        public void OpenData()
        {
            // The save prompt comes before the file dialog. If the user answers No, or cancels the
            // file dialog afterwards, nothing is saved and dataNoSaved stays set. If the user
            // answers Yes, SaveData runs even when the user then cancels the open dialog.
            if (dataNoSaved)
            // 矢印のデーターが保存されていないとき
            {
                if (MessageBox.Show("現在の矢印のデーターが保存されていません。\n" +
                    "データー保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                // はいがクリックされたとき
                {
                    SaveData();  // 矢印データーを保存する
                }
            }

            // i holds the row index inside the second or third pattern list once the base of 100
            // or 200 has been taken off patternNo.
            int i;
            // file and reader start as null so the finally blocks can tell whether a reader was
            // ever created before they close it.
            FileStream file = null;
            BinaryReader reader = null;

            // The dialog's directory, default name, filter and title are set again on every call
            // because the same dialog is reused for .kad files by the old-data handler.
            // SpecialFolder.Personal is the user's documents folder.
            dataOpenFileDialog.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dataOpenFileDialog.FileName = "Arrow.ard";
            dataOpenFileDialog.Filter = "矢印データ(*.ard)|*.ard";
            dataOpenFileDialog.CheckPathExists = true;
            dataOpenFileDialog.Title = "矢印データーファイルを開く";
            // Cancelling the dialog skips the whole load, so arrowData, the controls, dataFileName
            // and dataNoSaved keep their current values.
            if (dataOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the first pattern list box has its selection cleared here, before the
                    // file is opened. The second and third lists keep whatever was selected.
                    patternListBox.SelectedItems.Clear();   // パターンリストボックスの選択リセット

                    // FileMode.Open fails with FileNotFoundException for a missing file. That type
                    // derives from IOException, so the catch below shows the incompatibility
                    // warning for it too.
                    file = new FileStream(dataOpenFileDialog.FileName, FileMode.Open, FileAccess.Read);

                    reader = new BinaryReader(file);

                    // The .ard layout has no header or version. Fields are read back to back in
                    // this exact order and size: Int32 and Single take 4 bytes, Boolean and Byte
                    // take 1 byte each. Changing the order or the type of any read shifts every
                    // later field, so this list must stay in step with whatever writes .ard files.
                    arrowData.type = reader.ReadInt32();                          // 矢印のタイプ
                    arrowData.rotate = reader.ReadSingle();                       // 矢印の回転
                    arrowData.width = reader.ReadSingle();                        // 矢印の全幅
                    arrowData.height = reader.ReadSingle();                       // 矢印の全高
                    arrowData.tipBackSize = reader.ReadSingle();                  // 先端と後端の縦サイズ
                    arrowData.backtilt = reader.ReadSingle();                     // 矢印の後端の傾き
                    arrowData.shaftWidth = reader.ReadSingle();                   // 矢印の芯の幅
                    arrowData.shaftHeight = reader.ReadSingle();                  // 矢印の芯の高さ
                    arrowData.shaftR = reader.ReadSingle();                       // 矢印の芯の丸み
                    // edgeEnabled and shaftEdge sit between shaftR and distans. They are the two
                    // fields the .kad reader below does not read.
                    arrowData.edgeEnabled = reader.ReadBoolean();                 // 矢印の芯の鋭角
                    arrowData.shaftEdge = reader.ReadSingle();                    // 矢印の芯の鋭角
                    arrowData.distans = reader.ReadSingle();                      // 矢尻の間隔

                    arrowData.lineEnabled = reader.ReadBoolean();                 // 矢印の周囲の線
                    arrowData.lineWidth = reader.ReadSingle();                    // 矢印の周囲の線の太さ
                    // The outline color is stored as R, G and B only, with no alpha byte. It is
                    // rebuilt as an opaque color further down.
                    arrowData.lineColorPanel_R = reader.ReadByte();               // 矢印の周囲の線の色R
                    arrowData.lineColorPanel_G = reader.ReadByte();               // 矢印の周囲の線の色G
                    arrowData.lineColorPanel_B = reader.ReadByte();               // 矢印の周囲の線の色B

                    arrowData.paintEnabled = reader.ReadBoolean();                // 矢印の塗りつぶし
                    arrowData.clearEnabled = reader.ReadBoolean();                // 矢印の中のくり貫き
                    // The main fill color is the only fill color stored with an alpha byte, so its
                    // transparency survives a save and reload.
                    arrowData.colorPanel_A = reader.ReadByte();                   // 矢印の色A
                    arrowData.colorPanel_R = reader.ReadByte();                   // 矢印の色R
                    arrowData.colorPanel_G = reader.ReadByte();                   // 矢印の色G
                    arrowData.colorPanel_B = reader.ReadByte();                   // 矢印の色B
                    arrowData.paint2Enabled = reader.ReadBoolean();               // 矢印の塗りつぶしに追加する色
                    arrowData.color2Panel_R = reader.ReadByte();                  // 矢印の色2R
                    arrowData.color2Panel_G = reader.ReadByte();                  // 矢印の色2G
                    arrowData.color2Panel_B = reader.ReadByte();                  // 矢印の色2B

                    arrowData.patternEnabled = reader.ReadBoolean();              // 矢印の塗りつぶしに追加するパターン
                    // patternNo encodes both the list and the row: below 100 is a row of the first
                    // list, 100 to 199 a row of the second, 200 and up a row of the third.
                    arrowData.patternNo = reader.ReadInt32();                     // 矢印のパターンの種類
                    arrowData.pattSize = reader.ReadSingle();                     // 矢印の塗りつぶしのパターンのサイズ
                    arrowData.pattRotate = reader.ReadSingle();                   // 矢印の塗りつぶしのパターンの回転
                    arrowData.patternColor1Panel_R = reader.ReadByte();           // パターン1の色R
                    arrowData.patternColor1Panel_G = reader.ReadByte();           // パターン1の色G
                    arrowData.patternColor1Panel_B = reader.ReadByte();           // パターン1の色B
                    arrowData.patternColor2Panel_R = reader.ReadByte();           // パターン2の色R
                    arrowData.patternColor2Panel_G = reader.ReadByte();           // パターン2の色G
                    arrowData.patternColor2Panel_B = reader.ReadByte();           // パターン2の色B

                    arrowData.gradetionEnabled = reader.ReadBoolean();            // 矢印の塗りつぶしに追加するグラデーション
                    arrowData.gradetionDirection = reader.ReadInt32();            // 矢印の塗りつぶしに追加するグラデーションの方向
                    arrowData.gradetionColor1Panel_R = reader.ReadByte();         // グラデーション1の色R
                    arrowData.gradetionColor1Panel_G = reader.ReadByte();         // グラデーション1の色G
                    arrowData.gradetionColor1Panel_B = reader.ReadByte();         // グラデーション1の色B
                    arrowData.gradetionColor2Panel_R = reader.ReadByte();         // グラデーション2の色R
                    arrowData.gradetionColor2Panel_G = reader.ReadByte();         // グラデーション2の色G
                    arrowData.gradetionColor2Panel_B = reader.ReadByte();         // グラデーション2の色B
                    // The shadow is stored with an alpha byte, like the main fill color, so a
                    // translucent shadow is kept.
                    arrowData.shadowEnabled = reader.ReadBoolean();               // 影
                    arrowData.shadowDirection = reader.ReadInt32();               // 影の方向
                    arrowData.shadowSize = reader.ReadSingle();                   // 影の大きさ
                    arrowData.shadowColorPanel_A = reader.ReadByte();             // 影の色A
                    arrowData.shadowColorPanel_R = reader.ReadByte();             // 影の色R
                    arrowData.shadowColorPanel_G = reader.ReadByte();             // 影の色G
                    arrowData.shadowColorPanel_B = reader.ReadByte();             // 影の色B

                    // Closing the BinaryReader also closes the FileStream it wraps, so the file is
                    // released once the last field is read.
                    reader.Close();
                }

                catch (IOException)
                // データーファイルに互換性がない時
                {
                    // A file shorter than the expected layout raises EndOfStreamException, which
                    // is an IOException, and lands here. Fields read before the failure were
                    // already written into arrowData. Only IOException and its subclasses are
                    // handled here.
                    MessageBox.Show("矢印データーの互換性がありません。\n読込を中止します。", "警告");
                    InitializeData();
                    // The return skips the rest of the load: the controls, dataFileName and
                    // dataNoSaved are left as they were. The finally block still runs first.
                    return;
                }

                finally
                {
                    // The finally block runs on both the success and the failure path. On success
                    // the reader has already been closed once above.
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }

                // The colors are rebuilt from the bytes just read. The three-argument FromArgb
                // makes the outline, pattern and gradation colors fully opaque, while the main
                // fill and the shadow use their stored alpha.
                try
                {
                    // データをもとに戻す
                    lineColorPanel.BackColor = Color.FromArgb(arrowData.lineColorPanel_R,
                            arrowData.lineColorPanel_G, arrowData.lineColorPanel_B);
                    colorPanel.BackColor = Color.FromArgb(arrowData.colorPanel_A, arrowData.colorPanel_R,
                            arrowData.colorPanel_G, arrowData.colorPanel_B);
                    // The second fill color is always given alpha 255, since no alpha byte is
                    // stored for it.
                    color2Panel.BackColor = Color.FromArgb(255, arrowData.color2Panel_R,
                            arrowData.color2Panel_G, arrowData.color2Panel_B);
                    patternColor1Panel.BackColor = Color.FromArgb(arrowData.patternColor1Panel_R,
                            arrowData.patternColor1Panel_G, arrowData.patternColor1Panel_B);
                    patternColor2Panel.BackColor = Color.FromArgb(arrowData.patternColor2Panel_R,
                            arrowData.patternColor2Panel_G, arrowData.patternColor2Panel_B);
                    gradetionColor1Panel.BackColor = Color.FromArgb(arrowData.gradetionColor1Panel_R,
                            arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
                    gradetionColor2Panel.BackColor = Color.FromArgb(arrowData.gradetionColor2Panel_R,
                            arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
                    shadowColorPanel.BackColor = Color.FromArgb(arrowData.shadowColorPanel_A,
                            arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);
                }

                catch (IOException)
                // データーファイルに互換性がない時
                {
                    MessageBox.Show("矢印データーの互換性がありません。\n読込を中止します。", "警告");
                    InitializeData();
                    return;
                }

                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }

                // 塗りつぶしのパターンのサイズ選定
                switch (arrowData.pattSize)
                {
                    // Pattern sizes from 0.4 to 1.6 in steps of 0.1 map to track bar positions 0
                    // to 12, so the position is (size − 0.4) × 10. For example, 1.1 gives 7. A
                    // stored size that matches no case leaves pattSizeBar where it was.
                    case 0.4f:
                        pattSizeBar.Value = 0;
                        break;
                    case 0.5f:
                        pattSizeBar.Value = 1;
                        break;
                    case 0.6f:
                        pattSizeBar.Value = 2;
                        break;
                    case 0.7f:
                        pattSizeBar.Value = 3;
                        break;
                    case 0.8f:
                        pattSizeBar.Value = 4;
                        break;
                    case 0.9f:
                        pattSizeBar.Value = 5;
                        break;
                    case 1:
                        pattSizeBar.Value = 6;
                        break;
                    case 1.1f:
                        pattSizeBar.Value = 7;
                        break;
                    case 1.2f:
                        pattSizeBar.Value = 8;
                        break;
                    case 1.3f:
                        pattSizeBar.Value = 9;
                        break;
                    case 1.4f:
                        pattSizeBar.Value = 10;
                        break;
                    case 1.5f:
                        pattSizeBar.Value = 11;
                        break;
                    case 1.6f:
                        pattSizeBar.Value = 12;
                        break;
                }

                // PlotReset runs before each direction so only one direction label shows its
                // selected image; a direction outside 0 to 5 leaves the labels as they were.
                // PlotReset sets the direction to 2, so the loaded one is put back afterwards.
                int shadowDirection = arrowData.shadowDirection;
                // The image index values given to each direction label are taken as they stand.
                switch (arrowData.shadowDirection)
                {
                    case 0:
                        PlotReset();
                        upLabel.ImageIndex = 6;
                        break;
                    case 1:
                        PlotReset();
                        RupLabel.ImageIndex = 9;
                        break;
                    case 2:
                        PlotReset();
                        RdownLabel.ImageIndex = 11;
                        break;
                    case 3:
                        PlotReset();
                        downLabel.ImageIndex = 7;
                        break;
                    case 4:
                        PlotReset();
                        LdownLabel.ImageIndex = 10;
                        break;
                    case 5:
                        PlotReset();
                        LupLabel.ImageIndex = 8;
                        break;
                }
                // This puts back the shadow direction read from the file after any PlotReset call
                // above has changed it.
                arrowData.shadowDirection = shadowDirection;

                // Only the list that matches patternNo's range gets a selection. For example, 215
                // selects row 15 of patternListBox3, and 42 selects row 42 of patternListBox. The
                // row must exist in that list's Items, or the indexer throws.
                if (arrowData.patternNo < 100)
                {
                    patternListBox.Items[arrowData.patternNo].Selected = true;
                }

                if (arrowData.patternNo > 99 && arrowData.patternNo < 200)
                {
                    i = arrowData.patternNo - 100;
                    patternListBox2.Items[i].Selected = true;
                }

                if (arrowData.patternNo > 199)
                {
                    i = arrowData.patternNo - 200;
                    patternListBox3.Items[i].Selected = true;
                }

                // Loaded values are copied into the controls one by one. A NumericUpDown rejects a
                // Value outside its Minimum and Maximum, and a ComboBox rejects an index past its
                // items, with exceptions that this method does not catch. Setting these controls
                // may also raise their change events while arrowData is already fully loaded.
                arrowTypeCombo.SelectedIndex = arrowData.type;
                rotateNumericUpDown.Value = (decimal)arrowData.rotate;
                widthNumeric.Value = (decimal)arrowData.width;
                heightNumeric.Value = (decimal)arrowData.height;
                TBLongNumericUpDown.Value = (decimal)arrowData.tipBackSize;
                tiltBNumericUpDown.Value = (decimal)arrowData.backtilt;
                shaftWidthNumeric.Value = (decimal)arrowData.shaftWidth;
                shaftHeightNumeric.Value = (decimal)arrowData.shaftHeight;
                // The sharp-edge amount and its check box are restored only here, because only
                // .ard files carry them.
                shaftEdgeNumeric.Value = (decimal)arrowData.shaftEdge;
                roundNumericUpDown.Value = (decimal)arrowData.shaftR;
                distansNumeric.Value = (decimal)arrowData.distans;
                lineWidthNumericUpDown.Value = (decimal)arrowData.lineWidth;
                // The pattern rotation is stored with the opposite sign to the value shown. For
                // example, a stored −30 shows as 30 in rotateUpDown.
                rotateUpDown.Value = (decimal)(arrowData.pattRotate * -1.0f);
                shadowPosNumeric.Value = (decimal)arrowData.shadowSize;
                gradetionDirectionComboBox.SelectedIndex = arrowData.gradetionDirection;
                // The check boxes are set straight from the loaded flags, so several fill kinds
                // can be on at once.
                edgeCheck.Checked = arrowData.edgeEnabled;
                lineCheckBox.Checked = arrowData.lineEnabled;
                paintCheckBox.Checked = arrowData.paintEnabled;
                clearCheckRadio.Checked = arrowData.clearEnabled;
                paint2CheckBox.Checked = arrowData.paint2Enabled;
                patternCheckBox.Checked = arrowData.patternEnabled;
                gradetionCheckBox.Checked = arrowData.gradetionEnabled;
                shadowRadio.Checked = arrowData.shadowEnabled;

                // 塗りつぶしが1種類だけ有効なとき、そのチェックボックスをオンにする
                if (arrowData.paintEnabled == true && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == false)
                {
                    paintCheckBox.Checked = true;
                }

                // Each of these four checks fires only when exactly one of the four fill flags is
                // true. For example, paint2Enabled alone re-checks paint2CheckBox, while two or
                // more flags on skip all four blocks.
                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == true &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == false)
                {
                    paint2CheckBox.Checked = true;
                }

                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == true && arrowData.gradetionEnabled == false)
                {
                    patternCheckBox.Checked = true;
                }

                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == true)
                {
                    gradetionCheckBox.Checked = true;
                }

                // The file has already been closed through the reader. toolPanel is refreshed so
                // the restored controls repaint together.
                file.Close();
                toolPanel.Refresh();
                // The path is kept in dataFileName, and dataNoSaved is cleared, so the
                // unsaved-data prompt stays quiet until something sets the flag again.
                dataFileName = dataOpenFileDialog.FileName;  // データーの保存先を取得
                dataNoSaved = false;
            }
        }

        // 開くボタンがクリックされたとき、データーを開く
        private void データー開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DrawArrow runs even when the open dialog was cancelled or the load stopped with the
            // warning. In those cases it redraws from whatever arrowData then holds.
            OpenData();
            DrawArrow();  // 矢印を描く
        }

        // 保存ボタンがクリックされたとき、矢印データー保存
        private void データー保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving goes entirely through SaveData; the menu adds no prompt or redraw of its own.
            SaveData();  // 矢印データを保存する
        }

        // 画像保存がクリックされたとき
        private void 画像保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 描かれた図形の画像を保存する
            DialogResult result = picSaveFileDialog.ShowDialog();

            // Any result other than OK from the save dialog does nothing.
            if (result == DialogResult.OK)
            {
                // The dialog returning OK with an empty name is caught here and only shows a
                // warning.
                if (picSaveFileDialog.FileName != "")
                {
                    // The picture is always written in PNG format, whatever extension the chosen
                    // name has. drawShowBox.Image must hold the drawn picture at this point.
                    drawShowBox.Image.Save(picSaveFileDialog.FileName, ImageFormat.Png);
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。",
                        "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // 印刷プレビュー
        private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Landscape is forced on the print dialog's settings before the preview opens, and
            // label10 on the preview form is set to show landscape.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = true;
            printForm.label10.Text = "横";
            // The copy count is taken from the preview form before the preview is shown, and again
            // after the print button is used, so a count changed on that form reaches the printer
            // dialog.
            printDialog.PrinterSettings.Copies = (Int16)printForm.copiesNumericUpDown.Value;
            // Assigning printDocument to the preview control makes the preview render through the
            // same PrintPage handler as real printing.
            printForm.printPreviewControl.Document = printDocument;    // 通常はこれで良い

            DialogResult result = printForm.ShowDialog();  // プレビュー画面と印刷ボタンをもつフォーム表示
            // Cancel closes the preview without printing. A result that is neither Cancel nor OK
            // also falls through and prints nothing.
            if (result == DialogResult.Cancel)
            {
                return;  // 印刷プレビュー画面を中止
            }
            else if (result == DialogResult.OK)  // 印刷ボタンをクリック
            {
                printDialog.PrinterSettings.Copies = (Int16)printForm.copiesNumericUpDown.Value;
                // 1度印刷プレビュー画面を閉じ、印刷先プリンタ選択ダイアログを開く
                result = printDialog.ShowDialog();
                // Printing only starts if the printer dialog returns OK. Cancelling it drops the
                // print, with no return to the preview.
                if (result == DialogResult.OK)
                {
                    printDocument.Print();                                  // 印刷を実行する
                }
                else
                {
                    return;                                                // 印刷画面を中止
                }
            }
        }

        // 印刷　メインメニュー
        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // プリンター情報を表示し印刷を選択
            DialogResult result = printDialog.ShowDialog();

            // The main-menu print skips the preview and prints straight after the printer dialog
            // returns OK. Each PrintPage call draws the arrow image at the top-left page margins.
            if (result == DialogResult.OK)
            {
                printDocument.Print();
            }
            else
            {
                return;
            }
        }

        // 終了メインメニュー
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the prompt, dataNoSaved is cleared whatever the answer. Application.Exit then
            // raises FormClosing, and with the flag cleared the same question is not asked a
            // second time there.
            if (dataNoSaved)
            // 矢印のデーターが保存されていないとき
            {
                if (MessageBox.Show("現在の矢印のデーターが保存されていません。\n" +
                    "データー保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                // はいがクリックされたとき
                {
                    SaveData();  // 矢印データーを保存する
                }
                dataNoSaved = false;
            }
            // The mutex is closed here and again in Form1_FormClosing during Application.Exit;
            // closing a wait handle a second time has no further effect.
            mutex.Close();
            Application.Exit();
        }

        // グリッド表示のクリック処理
        private void グリッド表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's check mark is toggled by hand, so the new state is in place before
            // GridDraw runs.
            if (グリッド表示ToolStripMenuItem.Checked == true)
            {
                グリッド表示ToolStripMenuItem.Checked = false;
            }
            else
            {
                グリッド表示ToolStripMenuItem.Checked = true;
            }
            GridDraw();
        }

        // 設定ツール表示チェック
        private void 設定ツール表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark and toolPanel's visibility are flipped together so they always agree
            // after a click.
            if (設定ツール表示ToolStripMenuItem.Checked == true)
            {
                設定ツール表示ToolStripMenuItem.Checked = false;
                toolPanel.Visible = false;
            }
            else
            {
                設定ツール表示ToolStripMenuItem.Checked = true;
                toolPanel.Visible = true;
            }
        }

        // 取扱説明書の表示
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is opened by file name alone, so it is looked up relative to the current
            // working directory and opened with the program registered for PDF files. If the file
            // is absent, Process.Start throws, and nothing here catches it.
            System.Diagnostics.Process.Start("各種矢印デザイン取扱説明書.pdf");
        }

        // バージョン情報
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal, so the main form waits until it is closed.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();  // バージョン情報ボックス表示
        }

        // フォームがロードされたとき
        private void Form1_Load(object sender, EventArgs e)
        {
            // The named mutex "Arrow" is shared by every process in the session. It is created
            // without ownership, then WaitOne(0) tries to take it without waiting. The first
            // instance gets it and keeps it until the mutex is closed on exit or close. A later
            // instance gets false and closes its own form straight away.
            mutex = new Mutex(false, "Arrow");
            if (mutex.WaitOne(0, false) == false)
            {
                this.Close();  // 重複起動の防止
            }
        }

        // フォームがクローズするとき
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt here cannot stop the form from closing; the close goes ahead
            // whichever button is chosen.
            if (dataNoSaved)
            {
                if (MessageBox.Show("現在の矢印のデーターが保存されていません。\n" +
                    "データー保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                // はいがクリックされたとき
                {
                    SaveData();  // 矢印データーを保存する
                }
            }
            // Closing the mutex releases the single-instance lock so that a new instance can
            // start.
            mutex.Close();
        }

        // 印刷する内容をここで指定
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // 印刷設定で横向きに設定
            printDocument.PrinterSettings.DefaultPageSettings.Landscape = true;

            // 以下を印刷出力
            e.Graphics.DrawImage(drawShowBox.Image,
                printDocument.DefaultPageSettings.Margins.Left,
                printDocument.DefaultPageSettings.Margins.Top);
        }

        // 描画ボタンがクリックされたとき
        private void RenewButton_Click(object sender, EventArgs e)
        {
            // The arrow is redrawn only on demand here; edgeCheck_Click, for example, changes
            // arrowData without redrawing.
            DrawArrow();  // 矢印を描く
        }

        // 矢印色チェンジボタンがクリックされたとき
        private void ChengeButton_Click(object sender, EventArgs e)
        {
            // The two gradation panel colors are swapped through a temporary. For example, color 1
            // red and color 2 blue become color 1 blue and color 2 red. Their R, G and B are then
            // copied into arrowData so a save or redraw uses the swapped order.
            Color chengeColor;

            chengeColor = gradetionColor2Panel.BackColor;
            gradetionColor2Panel.BackColor = gradetionColor1Panel.BackColor;
            gradetionColor1Panel.BackColor = chengeColor;

            arrowData.gradetionColor1Panel_R = gradetionColor1Panel.BackColor.R;
            arrowData.gradetionColor1Panel_G = gradetionColor1Panel.BackColor.G;
            arrowData.gradetionColor1Panel_B = gradetionColor1Panel.BackColor.B;
            arrowData.gradetionColor2Panel_R = gradetionColor2Panel.BackColor.R;
            arrowData.gradetionColor2Panel_G = gradetionColor2Panel.BackColor.G;
            arrowData.gradetionColor2Panel_B = gradetionColor2Panel.BackColor.B;

            DrawArrow();        // 矢印を描く
        }

        // 矢印2色チェンジボタンがクリックされたとき
        private void chenge2Button_Click(object sender, EventArgs e)
        {
            // The main and second fill colors are swapped the same way. Only R, G and B are copied
            // back, so colorPanel_A in arrowData keeps its earlier value while the panel shows the
            // swapped color's own alpha.
            Color chengeColor;

            chengeColor = color2Panel.BackColor;
            color2Panel.BackColor = colorPanel.BackColor;
            colorPanel.BackColor = chengeColor;

            arrowData.colorPanel_R = colorPanel.BackColor.R;
            arrowData.colorPanel_G = colorPanel.BackColor.G;
            arrowData.colorPanel_B = colorPanel.BackColor.B;
            arrowData.color2Panel_R = color2Panel.BackColor.R;
            arrowData.color2Panel_G = color2Panel.BackColor.G;
            arrowData.color2Panel_B = color2Panel.BackColor.B;

            DrawArrow();        // 矢印を描く
        }

        // 矢印の芯の鋭角の切替
        private void edgeCheck_Click(object sender, EventArgs e)
        {
            // The toggle is driven by arrowData.edgeEnabled rather than by the check box's own
            // state, so the box and the data are set to the same value on each click. No redraw
            // follows.
            if (arrowData.edgeEnabled == false)
            {
                edgeCheck.Checked = true;
                arrowData.edgeEnabled = true;
            }
            else
            {
                edgeCheck.Checked = false;
                arrowData.edgeEnabled = false;
            }
        }

        // 旧データーを開く用のメニュー
        private void 旧データーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler loads the older .kad format with the same steps as OpenData and then
            // redraws. Unlike the open menu, a failed load returns before DrawArrow, while a
            // cancelled dialog still redraws.
            if (dataNoSaved)
            // 矢印のデーターが保存されていないとき
            {
                if (MessageBox.Show("現在の矢印のデーターが保存されていません。\n" +
                    "データー保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                // はいがクリックされたとき
                {
                    SaveData();  // 矢印データーを保存する
                }
            }

            int i;
            FileStream file = null;
            BinaryReader reader = null;

            dataOpenFileDialog.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Only the default name and the filter differ from OpenData, so the dialog lists .kad
            // files.
            dataOpenFileDialog.FileName = "Arrow.kad";
            dataOpenFileDialog.Filter = "矢印データ(*.kad)|*.kad";
            dataOpenFileDialog.CheckPathExists = true;
            dataOpenFileDialog.Title = "矢印データーファイルを開く";
            if (dataOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    patternListBox.SelectedItems.Clear();   // パターンリストボックスの選択リセット

                    file = new FileStream(dataOpenFileDialog.FileName, FileMode.Open, FileAccess.Read);

                    reader = new BinaryReader(file);

                    // The .kad layout matches .ard except that it has no edgeEnabled or shaftEdge
                    // between shaftR and distans. Reading one format with the other loader would
                    // misalign every field after shaftR.
                    arrowData.type = reader.ReadInt32();                          // 矢印のタイプ
                    arrowData.rotate = reader.ReadSingle();                       // 矢印の回転
                    arrowData.width = reader.ReadSingle();                        // 矢印の全幅
                    arrowData.height = reader.ReadSingle();                       // 矢印の全高
                    arrowData.tipBackSize = reader.ReadSingle();                  // 先端と後端の縦サイズ
                    arrowData.backtilt = reader.ReadSingle();                     // 矢印の後端の傾き
                    arrowData.shaftWidth = reader.ReadSingle();                   // 矢印の芯の幅
                    arrowData.shaftHeight = reader.ReadSingle();                  // 矢印の芯の高さ
                    arrowData.shaftR = reader.ReadSingle();                       // 矢印の芯の丸み
                    // distans follows shaftR directly in this format. edgeEnabled and shaftEdge
                    // keep whatever values arrowData already held.
                    arrowData.distans = reader.ReadSingle();                      // 矢尻の間隔

                    arrowData.lineEnabled = reader.ReadBoolean();                 // 矢印の周囲の線
                    arrowData.lineWidth = reader.ReadSingle();                    // 矢印の周囲の線の太さ
                    arrowData.lineColorPanel_R = reader.ReadByte();               // 矢印の周囲の線の色R
                    arrowData.lineColorPanel_G = reader.ReadByte();               // 矢印の周囲の線の色G
                    arrowData.lineColorPanel_B = reader.ReadByte();               // 矢印の周囲の線の色B

                    arrowData.paintEnabled = reader.ReadBoolean();                // 矢印の塗りつぶし
                    arrowData.clearEnabled = reader.ReadBoolean();                // 矢印の中のくり貫き
                    arrowData.colorPanel_A = reader.ReadByte();                   // 矢印の色A
                    arrowData.colorPanel_R = reader.ReadByte();                   // 矢印の色R
                    arrowData.colorPanel_G = reader.ReadByte();                   // 矢印の色G
                    arrowData.colorPanel_B = reader.ReadByte();                   // 矢印の色B
                    arrowData.paint2Enabled = reader.ReadBoolean();               // 矢印の塗りつぶしに追加する色
                    arrowData.color2Panel_R = reader.ReadByte();                  // 矢印の色2R
                    arrowData.color2Panel_G = reader.ReadByte();                  // 矢印の色2G
                    arrowData.color2Panel_B = reader.ReadByte();                  // 矢印の色2B

                    arrowData.patternEnabled = reader.ReadBoolean();              // 矢印の塗りつぶしに追加するパターン
                    arrowData.patternNo = reader.ReadInt32();                     // 矢印のパターンの種類
                    arrowData.pattSize = reader.ReadSingle();                     // 矢印の塗りつぶしのパターンのサイズ
                    arrowData.pattRotate = reader.ReadSingle();                   // 矢印の塗りつぶしのパターンの回転
                    arrowData.patternColor1Panel_R = reader.ReadByte();           // パターン1の色R
                    arrowData.patternColor1Panel_G = reader.ReadByte();           // パターン1の色G
                    arrowData.patternColor1Panel_B = reader.ReadByte();           // パターン1の色B
                    arrowData.patternColor2Panel_R = reader.ReadByte();           // パターン2の色R
                    arrowData.patternColor2Panel_G = reader.ReadByte();           // パターン2の色G
                    arrowData.patternColor2Panel_B = reader.ReadByte();           // パターン2の色B

                    arrowData.gradetionEnabled = reader.ReadBoolean();            // 矢印の塗りつぶしに追加するグラデーション
                    arrowData.gradetionDirection = reader.ReadInt32();            // 矢印の塗りつぶしに追加するグラデーションの方向
                    arrowData.gradetionColor1Panel_R = reader.ReadByte();         // グラデーション1の色R
                    arrowData.gradetionColor1Panel_G = reader.ReadByte();         // グラデーション1の色G
                    arrowData.gradetionColor1Panel_B = reader.ReadByte();         // グラデーション1の色B
                    arrowData.gradetionColor2Panel_R = reader.ReadByte();         // グラデーション2の色R
                    arrowData.gradetionColor2Panel_G = reader.ReadByte();         // グラデーション2の色G
                    arrowData.gradetionColor2Panel_B = reader.ReadByte();         // グラデーション2の色B
                    arrowData.shadowEnabled = reader.ReadBoolean();               // 影
                    arrowData.shadowDirection = reader.ReadInt32();               // 影の方向
                    arrowData.shadowSize = reader.ReadSingle();                   // 影の大きさ
                    arrowData.shadowColorPanel_A = reader.ReadByte();             // 影の色A
                    arrowData.shadowColorPanel_R = reader.ReadByte();             // 影の色R
                    arrowData.shadowColorPanel_G = reader.ReadByte();             // 影の色G
                    arrowData.shadowColorPanel_B = reader.ReadByte();             // 影の色B

                    reader.Close();
                }

                catch (IOException)
                // データーファイルに互換性がない時
                {
                    // As in OpenData, a short or unreadable file ends here. The fields read before
                    // the failure stay in arrowData.
                    MessageBox.Show("矢印データーの互換性がありません。\n読込を中止します。", "警告");
                    InitializeData();
                    return;
                }

                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }

                // The same color rebuild as in OpenData: opaque outline, pattern and gradation
                // colors; stored alpha for the main fill and the shadow; alpha 255 for the second
                // fill.
                try
                {
                    // データをもとに戻す
                    lineColorPanel.BackColor = Color.FromArgb(arrowData.lineColorPanel_R,
                            arrowData.lineColorPanel_G, arrowData.lineColorPanel_B);
                    colorPanel.BackColor = Color.FromArgb(arrowData.colorPanel_A, arrowData.colorPanel_R,
                            arrowData.colorPanel_G, arrowData.colorPanel_B);
                    color2Panel.BackColor = Color.FromArgb(255, arrowData.color2Panel_R,
                            arrowData.color2Panel_G, arrowData.color2Panel_B);
                    patternColor1Panel.BackColor = Color.FromArgb(arrowData.patternColor1Panel_R,
                            arrowData.patternColor1Panel_G, arrowData.patternColor1Panel_B);
                    patternColor2Panel.BackColor = Color.FromArgb(arrowData.patternColor2Panel_R,
                            arrowData.patternColor2Panel_G, arrowData.patternColor2Panel_B);
                    gradetionColor1Panel.BackColor = Color.FromArgb(arrowData.gradetionColor1Panel_R,
                            arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
                    gradetionColor2Panel.BackColor = Color.FromArgb(arrowData.gradetionColor2Panel_R,
                            arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
                    shadowColorPanel.BackColor = Color.FromArgb(arrowData.shadowColorPanel_A,
                            arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);
                }

                catch (IOException)
                // データーファイルに互換性がない時
                {
                    MessageBox.Show("矢印データーの互換性がありません。\n読込を中止します。", "警告");
                    InitializeData();
                    return;
                }

                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }

                // 塗りつぶしのパターンのサイズ選定
                switch (arrowData.pattSize)
                {
                    // The same size-to-position table as in OpenData: position = (size − 0.4) ×
                    // 10, with unmatched sizes leaving the bar unchanged.
                    case 0.4f:
                        pattSizeBar.Value = 0;
                        break;
                    case 0.5f:
                        pattSizeBar.Value = 1;
                        break;
                    case 0.6f:
                        pattSizeBar.Value = 2;
                        break;
                    case 0.7f:
                        pattSizeBar.Value = 3;
                        break;
                    case 0.8f:
                        pattSizeBar.Value = 4;
                        break;
                    case 0.9f:
                        pattSizeBar.Value = 5;
                        break;
                    case 1:
                        pattSizeBar.Value = 6;
                        break;
                    case 1.1f:
                        pattSizeBar.Value = 7;
                        break;
                    case 1.2f:
                        pattSizeBar.Value = 8;
                        break;
                    case 1.3f:
                        pattSizeBar.Value = 9;
                        break;
                    case 1.4f:
                        pattSizeBar.Value = 10;
                        break;
                    case 1.5f:
                        pattSizeBar.Value = 11;
                        break;
                    case 1.6f:
                        pattSizeBar.Value = 12;
                        break;
                }

                // PlotReset runs before each direction so only one direction label shows its
                // selected image; a direction outside 0 to 5 leaves the labels as they were.
                // PlotReset sets the direction to 2, so the loaded one is put back afterwards.
                int shadowDirection = arrowData.shadowDirection;
                switch (arrowData.shadowDirection)
                {
                    case 0:
                        PlotReset();
                        upLabel.ImageIndex = 6;
                        break;
                    case 1:
                        PlotReset();
                        RupLabel.ImageIndex = 9;
                        break;
                    case 2:
                        PlotReset();
                        RdownLabel.ImageIndex = 11;
                        break;
                    case 3:
                        PlotReset();
                        downLabel.ImageIndex = 7;
                        break;
                    case 4:
                        PlotReset();
                        LdownLabel.ImageIndex = 10;
                        break;
                    case 5:
                        PlotReset();
                        LupLabel.ImageIndex = 8;
                        break;
                }
                arrowData.shadowDirection = shadowDirection;

                // The same three-way split of patternNo as in OpenData. For example, 130 selects
                // row 30 of patternListBox2.
                if (arrowData.patternNo < 100)
                {
                    patternListBox.Items[arrowData.patternNo].Selected = true;
                }

                if (arrowData.patternNo > 99 && arrowData.patternNo < 200)
                {
                    i = arrowData.patternNo - 100;
                    patternListBox2.Items[i].Selected = true;
                }

                if (arrowData.patternNo > 199)
                {
                    i = arrowData.patternNo - 200;
                    patternListBox3.Items[i].Selected = true;
                }

                // shaftEdgeNumeric and edgeCheck are not set here, because this format carries no
                // values for them.
                arrowTypeCombo.SelectedIndex = arrowData.type;
                rotateNumericUpDown.Value = (decimal)arrowData.rotate;
                widthNumeric.Value = (decimal)arrowData.width;
                heightNumeric.Value = (decimal)arrowData.height;
                TBLongNumericUpDown.Value = (decimal)arrowData.tipBackSize;
                tiltBNumericUpDown.Value = (decimal)arrowData.backtilt;
                shaftWidthNumeric.Value = (decimal)arrowData.shaftWidth;
                shaftHeightNumeric.Value = (decimal)arrowData.shaftHeight;
                roundNumericUpDown.Value = (decimal)arrowData.shaftR;
                distansNumeric.Value = (decimal)arrowData.distans;
                lineWidthNumericUpDown.Value = (decimal)arrowData.lineWidth;
                // The stored pattern rotation is negated for display, as in OpenData.
                rotateUpDown.Value = (decimal)(arrowData.pattRotate * -1.0f);
                shadowPosNumeric.Value = (decimal)arrowData.shadowSize;
                gradetionDirectionComboBox.SelectedIndex = arrowData.gradetionDirection;
                lineCheckBox.Checked = arrowData.lineEnabled;
                paintCheckBox.Checked = arrowData.paintEnabled;
                clearCheckRadio.Checked = arrowData.clearEnabled;
                paint2CheckBox.Checked = arrowData.paint2Enabled;
                patternCheckBox.Checked = arrowData.patternEnabled;
                gradetionCheckBox.Checked = arrowData.gradetionEnabled;
                shadowRadio.Checked = arrowData.shadowEnabled;

                // 塗りつぶしが1種類だけ有効なとき、そのチェックボックスをオンにする
                if (arrowData.paintEnabled == true && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == false)
                {
                    paintCheckBox.Checked = true;
                }

                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == true &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == false)
                {
                    paint2CheckBox.Checked = true;
                }

                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == true && arrowData.gradetionEnabled == false)
                {
                    patternCheckBox.Checked = true;
                }

                if (arrowData.paintEnabled == false && arrowData.paint2Enabled == false &&
                    arrowData.patternEnabled == false && arrowData.gradetionEnabled == true)
                {
                    gradetionCheckBox.Checked = true;
                }

                // After a successful .kad load, dataFileName points at the .kad file.
                file.Close();
                toolPanel.Refresh();
                dataFileName = dataOpenFileDialog.FileName;  // データーの保存先を取得
                dataNoSaved = false;
            }
            // This redraw sits outside the dialog check, so it also runs when the dialog was
            // cancelled. It does not run after the incompatibility warning, because that path
            // returns early.
            DrawArrow();        // 矢印を描く
        }

        // 使用中のリソースをすべてクリーンアップする
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, when
            // components exists. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
