/*
 * Handles the arrow form's settings tool panel. Its control handlers copy values into the shared
 * arrowData object, and most visual changes then call DrawArrow to repaint the preview. SaveData
 * writes every arrowData field, in a fixed order, to a binary .ard file the user picks and then
 * clears dataNoSaved; a click on the drawing box stamps the current arrow image at the snapped
 * click point and sets that flag again. The paint, paint 2, pattern and gradient fill modes are
 * kept mutually exclusive by their checkbox handlers, each of which keeps a flag and its checkbox
 * in step. The gradient preview is built from the two gradient colour panels, so those panels must
 * hold the new colours before GradetionPanelDraw runs.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace Arrow
{
	/// <summary>
	/// 矢印生成プログラムのメインクラス
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// データの保存
        /// </summary>
        public void SaveData()
        {
            //矢印データの保存
            System.IO.FileStream fileStream = null;
            // Both are declared outside the try so that the finally block can close them. They
            // stay null if the dialog is cancelled or if the stream cannot be created.
            System.IO.BinaryWriter fileWriter = null;
            // The dialog opens in the user's Personal folder with Arrow.ard as the suggested name,
            // and OverwritePrompt asks before an existing file is replaced.
            dataSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dataSaveFileDialog.FileName = "Arrow.ard";
            dataSaveFileDialog.Filter = "矢印データ(*.ard)|*.ard";
            dataSaveFileDialog.CheckPathExists = true;
            dataSaveFileDialog.OverwritePrompt = true;
            // Nothing is opened or written unless the user confirms the dialog with OK.
            if (dataSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //データを順番に書込む
                    fileStream = new System.IO.FileStream(dataSaveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // FileMode.Create above replaces any existing file content. The writer stores
                    // each value in the binary form of that field's own type.
                    fileWriter = new System.IO.BinaryWriter(fileStream);

                    // The order of these writes is the file layout. A reader must read the same
                    // fields back in exactly this sequence and with the same types, and inserting,
                    // removing or reordering a write here changes that layout.
                    fileWriter.Write(arrowData.type);
                    fileWriter.Write(arrowData.rotate);
                    fileWriter.Write(arrowData.width);
                    fileWriter.Write(arrowData.height);
                    fileWriter.Write(arrowData.tipBackSize);
                    fileWriter.Write(arrowData.backtilt);
                    fileWriter.Write(arrowData.shaftWidth);
                    fileWriter.Write(arrowData.shaftHeight);
                    fileWriter.Write(arrowData.shaftR);
                    fileWriter.Write(arrowData.edgeEnabled);
                    fileWriter.Write(arrowData.shaftEdge);
                    fileWriter.Write(arrowData.distans);
                    fileWriter.Write(arrowData.lineEnabled);
                    fileWriter.Write(arrowData.lineWidth);
                    fileWriter.Write(arrowData.lineColorPanel_R);
                    fileWriter.Write(arrowData.lineColorPanel_G);
                    fileWriter.Write(arrowData.lineColorPanel_B);
                    fileWriter.Write(arrowData.paintEnabled);
                    fileWriter.Write(arrowData.clearEnabled);
                    fileWriter.Write(arrowData.colorPanel_A);
                    fileWriter.Write(arrowData.colorPanel_R);
                    fileWriter.Write(arrowData.colorPanel_G);
                    fileWriter.Write(arrowData.colorPanel_B);
                    fileWriter.Write(arrowData.paint2Enabled);
                    fileWriter.Write(arrowData.color2Panel_R);
                    fileWriter.Write(arrowData.color2Panel_G);
                    fileWriter.Write(arrowData.color2Panel_B);
                    fileWriter.Write(arrowData.patternEnabled);
                    fileWriter.Write(arrowData.patternNo);
                    fileWriter.Write(arrowData.pattSize);
                    fileWriter.Write(arrowData.pattRotate);
                    fileWriter.Write(arrowData.patternColor1Panel_R);
                    fileWriter.Write(arrowData.patternColor1Panel_G);
                    fileWriter.Write(arrowData.patternColor1Panel_B);
                    fileWriter.Write(arrowData.patternColor2Panel_R);
                    fileWriter.Write(arrowData.patternColor2Panel_G);
                    fileWriter.Write(arrowData.patternColor2Panel_B);
                    fileWriter.Write(arrowData.gradetionEnabled);
                    fileWriter.Write(arrowData.gradetionDirection);
                    fileWriter.Write(arrowData.gradetionColor1Panel_R);
                    fileWriter.Write(arrowData.gradetionColor1Panel_G);
                    fileWriter.Write(arrowData.gradetionColor1Panel_B);
                    fileWriter.Write(arrowData.gradetionColor2Panel_R);
                    fileWriter.Write(arrowData.gradetionColor2Panel_G);
                    fileWriter.Write(arrowData.gradetionColor2Panel_B);
                    fileWriter.Write(arrowData.shadowEnabled);
                    fileWriter.Write(arrowData.shadowDirection);
                    fileWriter.Write(arrowData.shadowSize);
                    fileWriter.Write(arrowData.shadowColorPanel_A);
                    fileWriter.Write(arrowData.shadowColorPanel_R);
                    fileWriter.Write(arrowData.shadowColorPanel_G);
                    fileWriter.Write(arrowData.shadowColorPanel_B);
                    // Pushes any buffered bytes to the stream before the data is marked as saved.
                    fileWriter.Flush();
                    // This is reached only when every write above succeeded. An IOException jumps
                    // past it, so the flag keeps its previous value.
                    dataNoSaved = false;

                }
                catch (System.IO.IOException)
                {
                    // Only IOException is caught here. Any other exception leaves the method after
                    // the finally block has closed the files.
                    MessageBox.Show("データーの保存に失敗しました", "警告");
                }
                finally
                {
                    //ファイルを閉じる
                    if (fileWriter != null)
                    {
                        // The writer is closed before its stream. If creating the stream threw,
                        // both variables are still null and nothing is closed.
                        fileWriter.Close();
                        fileStream.Close();
                    }
                }
            }
		
        }


        /// <summary>
        /// 「位置」ラベル　のマウスイベント
        /// </summary>
		private void moveLabel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // Capture is taken and then released at once, so the label no longer holds the mouse
            // when the system command is sent to the panel.
            SetCapture(toolPanel.Handle);
            ReleaseCapture();                   			
			// SendMessage is synchronous: the tool panel's window handles this WM_SYSCOMMAND
			// before the mouse-down handler returns.
			SendMessage(toolPanel.Handle, WM_SYSCOMMAND, 0xF012 , 0);
		}

        /// <summary>
        /// 「新規」メニュー
        /// </summary>
		private void 新規ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//設定を元に戻す
			InitializeObject();
			// The settings are reset in this order: InitializeObject, then InitializeData, then
			// the two redraws below.
			InitializeData();
			// The gradient preview is rebuilt after the reset because it reads the gradient colour
			// panels, not arrowData.
			GradetionPanelDraw();
			// Repaints the preview so it shows the reset settings.
			DrawArrow();
		}


		/// <summary>
		/// 「設定ツール終了」ボタンが押された
		/// </summary>
		private void toolExitButton_Click(object sender, System.EventArgs e)
		{
			// Hiding the panel and unchecking its menu item together keeps the menu's check mark
			// matching the panel's visibility.
			toolPanel.Visible = false;
			//設定ツール表示ToolStripMenuItemの選択を解く
			設定ツール表示ToolStripMenuItem.Checked = false;
		}

		
        #region 影設定の処理 ==============================================================

        /// <summary>
        /// 「影の大きさ」数値変更
        /// </summary>
		private void shadowPosNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// The size is only stored; no redraw happens until another action calls DrawArrow.
			arrowData.shadowSize = (float) shadowPosNumeric.Value;
		}

        /// <summary>
        /// 影の配置されるアイコンすべてのイメージのインデックスを変更
        /// </summary>
		public void PlotReset()
		{	//影のデフォルト位置を右斜め下とする
			// Direction code 2 is also the code RdownLabel sets. Image indices 0 to 5 are the
			// unselected images, in the order up, down, left-up, right-up, left-down, right-down.
			arrowData.shadowDirection = 2;
			upLabel.ImageIndex = 0;
			downLabel.ImageIndex = 1;
			LupLabel.ImageIndex = 2;
			RupLabel.ImageIndex = 3;
			LdownLabel.ImageIndex = 4;
			RdownLabel.ImageIndex = 5;
		}
		
        /// <summary>
        /// 「上」ボタン
        /// </summary>
		private void UpLabel_Click(object sender, System.EventArgs e)
		{
			// Every direction button follows the same three steps: reset all six labels, give the
			// clicked label its unselected index plus 6, and store its direction code. Here "up"
			// goes from image 0 to 6 and sets code 0.
			PlotReset();
			upLabel.ImageIndex = 6;
			arrowData.shadowDirection = 0;
			DrawArrow();
		}
		
        /// <summary>
        /// 「下」ボタン
        /// </summary>
		private void DownLabel_Click(object sender, System.EventArgs e)
		{
			PlotReset();
			downLabel.ImageIndex = 7;
			// The codes in use are up 0, right-up 1, right-down 2, down 3, left-down 4 and left-up
			// 5.
			arrowData.shadowDirection = 3;
			DrawArrow();
		}
		
        /// <summary>
        /// 「左斜め上」ボタン
        /// </summary>
		private void LupLabel_Click(object sender, System.EventArgs e)
		{
			PlotReset();
			LupLabel.ImageIndex = 8;
			// Left-up goes from image 2 to 8 and sets code 5.
			arrowData.shadowDirection = 5;
			DrawArrow();
		}
		
        /// <summary>
        /// 「右斜め上」ボタン
        /// </summary>
		private void RupLabel_Click(object sender, System.EventArgs e)
		{
			PlotReset();
			RupLabel.ImageIndex = 9;
			// Right-up goes from image 3 to 9 and sets code 1.
			arrowData.shadowDirection = 1;
			DrawArrow();
		}
		
        /// <summary>
        /// 「左斜め下」ボタン
        /// </summary>
		private void LdownLabel_Click(object sender, System.EventArgs e)
		{
			PlotReset();
			LdownLabel.ImageIndex = 10;
			// Left-down goes from image 4 to 10 and sets code 4.
			arrowData.shadowDirection = 4;
			DrawArrow();
		}
		
        /// <summary>
        /// 「右斜め下」ボタン
        /// </summary>
		private void RdownLabel_Click(object sender, System.EventArgs e)
		{
			PlotReset();
			RdownLabel.ImageIndex = 11;
			// This sets the same code 2 that PlotReset has just written; the label's image changes
			// from 5 to 11.
			arrowData.shadowDirection = 2;
			DrawArrow();
		}

        /// <summary>
        /// 影の「透過度」－ボタン
        /// </summary>
		private void MinusButton_Click(object sender, System.EventArgs e)
		{
            // The alpha is taken from the progress bar's current value minus 32. For example, 96
            // becomes 64.
            arrowData.shadowColorPanel_A = (Byte)(translusentProgressBar.Value - 32);
            // Clamps the alpha so it never goes below 32.
            if (arrowData.shadowColorPanel_A < 32) { arrowData.shadowColorPanel_A = 32; }
            // The progress bar takes the clamped value, so the next click starts from it. The
            // colour panel is then repainted with the new alpha and the stored RGB values.
            translusentProgressBar.Value = arrowData.shadowColorPanel_A;
            shadowColorPanel.BackColor
                = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);
			DrawArrow();
		}
		
        /// <summary>
        /// 影の「透過度」＋ボタン
        /// </summary>
		private void PlusButton_Click(object sender, System.EventArgs e)
		{
            // The alpha is the progress bar's value plus 32. For example, 160 becomes 192, and 192
            // would become 224 before the clamp below.
            arrowData.shadowColorPanel_A = (Byte) (translusentProgressBar.Value + 32);
            // Clamps the alpha so it never goes above 192.
            if (arrowData.shadowColorPanel_A > 192) { arrowData.shadowColorPanel_A = 192; }
            translusentProgressBar.Value = arrowData.shadowColorPanel_A;
            shadowColorPanel.BackColor
                = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);
			DrawArrow();
		}

        /// <summary>
        /// 「影を表示する」チェックボックス
        /// </summary>
		private void ShadowRadio_Click(object sender, System.EventArgs e)
		{
            // The toggle is decided by the stored flag, not by the checkbox, and the checkbox is
            // then set to match the flag.
            if (!arrowData.shadowEnabled)
            {
                arrowData.shadowEnabled = true;
                shadowRadio.Checked = true;
            }
            else
            {
                arrowData.shadowEnabled = false;
                shadowRadio.Checked = false;
            }
            DrawArrow();  
		}


        #endregion
        #region 矢印を作るタブの処理=======================================================

        /// <summary>
        /// 「矢印を作るタブ」の矢印の種類を変更
        /// </summary>
		private void ArrowTypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo box's selected index is stored directly as the arrow type.
			arrowData.type = arrowTypeCombo.SelectedIndex;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の回転を変更
        /// </summary>
		private void RotateNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Like the other numeric handlers in this tab, this only stores the value and does not
			// redraw.
			arrowData.rotate = (float) rotateNumericUpDown.Value;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の胴体 幅を変更
        /// </summary>
		private void ShaftWidthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			arrowData.shaftWidth = (float) shaftWidthNumeric.Value;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の胴体 高さを変更
        /// </summary>
		private void ShaftHeightNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// Height is stored first, so that when the edge control is updated below, its handler
			// copies the new height.
			arrowData.shaftHeight = (float) shaftHeightNumeric.Value;
            if (!arrowData.edgeEnabled)
            {
                // While the edge option is off, the edge control mirrors the height control.
                // Setting its Value can raise shaftEdgeNumeric_ValueChanged.
                shaftEdgeNumeric.Value = shaftHeightNumeric.Value;
            }
        }

        /// <summary>
        /// 「矢印を作るタブ」の矢印の胴体の端の高さを変更
        /// </summary>
        private void shaftEdgeNumeric_ValueChanged(object sender, System.EventArgs e)
        {
            // The typed value is stored first, then overridden below when the edge option is off.
            arrowData.shaftEdge = (float)shaftEdgeNumeric.Value;
            if (!arrowData.edgeEnabled)
            {
                // With the edge option off, the edge value is forced back to the shaft height,
                // both in arrowData and in the control.
                arrowData.shaftEdge = arrowData.shaftHeight;
                shaftEdgeNumeric.Value = shaftHeightNumeric.Value;
            }
        }
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の胴体 丸み具合を変更
        /// </summary>
		private void RoundNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			arrowData.shaftR = (float) roundNumericUpDown.Value;
			//数値をキーボードから入力できるが、もし 0以下なら直す
			if( arrowData.shaftR <= 0.0F){
				// Replaces zero or negative input; both 0 and -2 become 0.1.
				arrowData.shaftR = 0.1F;
			}
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の幅を変更
        /// </summary>
		private void WidthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			arrowData.width = (float) widthNumeric.Value;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の高さを変更
        /// </summary>
		private void HeightNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			arrowData.height = (float) heightNumeric.Value;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の胴長を変更
        /// </summary>
		private void TBLongNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Stored only; no redraw here.
			arrowData.tipBackSize = (float) TBLongNumericUpDown.Value;
		}
		
        /// <summary>
        /// 「矢印を作るタブ」の矢印の 後方胴体の傾きを変更
        /// </summary>
		private void TiltBNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Stored only; no redraw here.
			arrowData.backtilt = (float) tiltBNumericUpDown.Value;
		}

        #endregion
        #region 矢印を飾るタブの処理=======================================================

        /// <summary>
        /// 「矢印を飾るタブ」の線の太さを変更
        /// </summary>
		private void LineWidthNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Stored only; no redraw here.
			arrowData.lineWidth = (float) lineWidthNumericUpDown.Value;
		}

        /// <summary>
        /// 「矢印を飾るタブ」の枠線描かれるか否かのチェックボックス
        /// </summary>
		private void LineCheckBox_Click(object sender, System.EventArgs e)
		{
			//線の有効フラグを切り替え
			if( arrowData.lineEnabled == false){
				// The toggle is decided by the stored flag, and the checkbox is set to match it.
				// No redraw follows.
				arrowData.lineEnabled = true;
				lineCheckBox.Checked = true;
			}else{
				arrowData.lineEnabled = false;
				lineCheckBox.Checked = false;
			}
		}

        /// <summary>
        /// 「矢印を飾るタブ」の線の色変更ボタン
        /// </summary>
		private void LineColorButton_Click(object sender, System.EventArgs e)
		{
			//色設定ダイアログの初期値を線の色とする
			colorDialog.Color = lineColorPanel.BackColor;
			//ダイアログを表示
			colorDialog.ShowDialog();
			//選択された色を、線の色表示パネルの色に設定
			lineColorPanel.BackColor = colorDialog.Color;

			//線の色の値を設定
			arrowData.lineColorPanel_R = lineColorPanel.BackColor.R;
			// Only R, G and B are copied from the chosen colour. The dialog's result is not
			// checked, so the panel takes whatever colour the dialog reports, and the dialog
			// starts with the panel's own colour.
			arrowData.lineColorPanel_G = lineColorPanel.BackColor.G;
			arrowData.lineColorPanel_B = lineColorPanel.BackColor.B;
            //矢印を再描画
            DrawArrow();
		}

        /// <summary>
        /// 「矢印を飾るタブ」の ペイント（１）を使用するか否かのチェックボックス
        /// </summary>
		private void PaintCheckBox_Click(object sender, System.EventArgs e)
		{
			// Turning paint 1 on clears the other three fill flags and their checkboxes, so at
			// most one fill mode is on.
			if(arrowData.paintEnabled == false){//ペイント使用のとき
				
                paintCheckBox.Checked = true;
                arrowData.paintEnabled = true;

                //他の色塗りは使用されないようにする
                paint2CheckBox.Checked = false;
                arrowData.paint2Enabled = false;
                patternCheckBox.Checked = false;
                arrowData.patternEnabled = false;
				gradetionCheckBox.Checked = false;
				arrowData.gradetionEnabled = false;

            }else   {	//使用しないとき

                //自身の有効性を切る
                paintCheckBox.Checked = false;
                arrowData.paintEnabled = false;

                //ほかのものも使用されていない時
                if (!arrowData.paint2Enabled && !arrowData.gradetionEnabled && !arrowData.patternEnabled) {
                    // When paint 1 is turned off and no other fill is on, paint 2 is switched on
                    // so that some fill stays selected.
                    paint2CheckBox.Checked = true;
                    arrowData.paint2Enabled = true;

				}
			}
		}

        /// <summary>
        /// 「矢印を飾るタブ」の ペイント 色設定ボタン
        /// </summary>
		private void ColorSetButton_Click(object sender, System.EventArgs e)
		{
			//色設定ダイアログの初期値を背景の色とする
			colorDialog.Color = colorPanel.BackColor;
			//ダイアログを表示
			colorDialog.ShowDialog();
			//選択された色を、色表示パネルの色に設定
			colorPanel.BackColor = colorDialog.Color;

			//背景の色の値を設定
			arrowData.colorPanel_R = colorPanel.BackColor.R;
			// The fill alpha is kept in colorPanel_A and is not changed here; only R, G and B come
			// from the dialog.
			arrowData.colorPanel_G = colorPanel.BackColor.G;
			arrowData.colorPanel_B = colorPanel.BackColor.B;
            //矢印を再描画
            DrawArrow();
		}

        /// <summary>
        /// 「矢印を飾るタブ」の ペイント（２）を使用するか否かのチェックボックス
        /// </summary>
		private void Paint2CheckBox_Click(object sender, System.EventArgs e)
		{
			// Turning paint 2 on clears paint 1, pattern and gradient, the same way the paint 1
			// handler does.
			if(arrowData.paint2Enabled == false){//ペイント使用のとき
				
                paint2CheckBox.Checked = true;
                arrowData.paint2Enabled = true;

				//他の色塗りは使用されないようにする
                paintCheckBox.Checked = false;
                arrowData.paintEnabled = false;
                patternCheckBox.Checked = false;
                arrowData.patternEnabled = false;
				gradetionCheckBox.Checked = false;
				arrowData.gradetionEnabled = false;

			}else{	//使用しないとき

                //自身の有効性を切る
                paint2CheckBox.Checked = false;
                arrowData.paint2Enabled = false;
                // Paint 1 is cleared here as well, so the check below depends only on the gradient
                // and pattern flags.
                paintCheckBox.Checked = false;
                arrowData.paintEnabled = false;

                //ほかのものも使用されていない時
                if (!arrowData.paintEnabled  && !arrowData.gradetionEnabled && !arrowData.patternEnabled) {
                    // If neither gradient nor pattern is on, turning paint 2 off falls back to
                    // paint 1.
                    paintCheckBox.Checked = true;
                    arrowData.paintEnabled = true;
                }
			}
		}

        /// <summary>
        /// 「矢印を飾るタブ」の ペイント（２）　色設定ボタン
        /// </summary>
        private void Color2SetButton_Click(object sender, System.EventArgs e)
        {
            //色設定ダイアログの初期値を背景の色とする
            colorDialog.Color = color2Panel.BackColor;
            //ダイアログを表示
            colorDialog.ShowDialog();
            //選択された色を、色表示パネルの色に設定
            color2Panel.BackColor = colorDialog.Color;

            //背景の色の値を設定
            arrowData.color2Panel_R = color2Panel.BackColor.R;
            // R, G and B of the chosen colour are stored for the second paint colour.
            arrowData.color2Panel_G = color2Panel.BackColor.G;
            arrowData.color2Panel_B = color2Panel.BackColor.B;
            //矢印を再描画
            DrawArrow();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様を使用するか否かのチェックボックス
        /// </summary>
        private void PatternCheckBox_Click(object sender, System.EventArgs e)
        {
            // Turning the pattern on clears all three other fill modes.
            if (arrowData.patternEnabled == false)      //模様を使用するとき
            {
                //自身の有効化
                patternCheckBox.Checked = true;
                arrowData.patternEnabled = true;

                //他の色塗りは使用されないようにする
                paintCheckBox.Checked = false;
                arrowData.paintEnabled = false;
                paint2CheckBox.Checked = false;
                arrowData.paint2Enabled = false;
                gradetionCheckBox.Checked = false;
                arrowData.gradetionEnabled = false;

            }
            else {	//使用しないとき

                //自身の有効性を切る
                patternCheckBox.Checked = false;
                arrowData.patternEnabled = false;

                //ほかのものも使用されていない時
                if (!arrowData.paintEnabled && !arrowData.gradetionEnabled && !arrowData.paint2Enabled) {

                    // When the pattern is turned off and no other fill is on, paint 1 becomes the
                    // fallback fill.
                    paintCheckBox.Checked = true;
                    arrowData.paintEnabled = true;
                }
            }
            // ObjectToData is called once the fill flags have settled, on both branches.
            ObjectToData();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様　色設定ボタン1
        /// </summary>
        private void patternColor1SetButton_Click(object sender, System.EventArgs e)
        {
            //色設定ダイアログの初期値を背景の色とする
            colorDialog.Color = patternColor1Panel.BackColor;
            //ダイアログを表示
            colorDialog.ShowDialog();
            //選択された色を、色表示パネルの色に設定
            patternColor1Panel.BackColor = colorDialog.Color;

            //背景の色の値を設定
            arrowData.patternColor1Panel_R = patternColor1Panel.BackColor.R;
            // Only R, G and B are copied; the redraw follows.
            arrowData.patternColor1Panel_G = patternColor1Panel.BackColor.G;
            arrowData.patternColor1Panel_B = patternColor1Panel.BackColor.B;
            DrawArrow();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様　色設定ボタン2
        /// </summary>
        private void patternColor2SetButton_Click(object sender, System.EventArgs e)
        {
            //色設定ダイアログの初期値を背景の色とする
            colorDialog.Color = patternColor2Panel.BackColor;
            //ダイアログを表示
            colorDialog.ShowDialog();
            //選択された色を、色表示パネルの色に設定
            patternColor2Panel.BackColor = colorDialog.Color;

            //背景の色の値を設定
            arrowData.patternColor2Panel_R = patternColor2Panel.BackColor.R;
            // R, G and B of the chosen colour are stored for the second pattern colour.
            arrowData.patternColor2Panel_G = patternColor2Panel.BackColor.G;
            arrowData.patternColor2Panel_B = patternColor2Panel.BackColor.B;
            //矢印を再描画
            DrawArrow();
        }

        /// <summary>
        /// 模様の選択.0～99の番号をセット
        /// </summary>
        private void PatternListBox_Click(object sender, System.EventArgs e)
        {
            // The flag is set before the selection is read, so it stays set even when the read
            // below fails. The other fill flags and patternCheckBox are not changed here.
            arrowData.patternEnabled = true;

            try
            {
                // With no selected item, SelectedItems[0] throws; the catch then returns without
                // redrawing. For example, selecting the third item stores pattern number 2.
                arrowData.patternNo = patternListBox.SelectedItems[0].Index;
            }
            catch (Exception) {
                return;
            }
            DrawArrow();
        }

        /// <summary>
        /// 模様の選択.100～199の番号をセット
        /// </summary>
        private void PatternListBox2_Click(object sender, System.EventArgs e)
        {
            arrowData.patternEnabled = true;
            try
            {
                // The second list is offset by 100, so its third item stores 102.
                arrowData.patternNo = patternListBox2.SelectedItems[0].Index + 100;
            }
            catch (Exception)
            {
                return;
            }
            DrawArrow();
        }

        /// <summary>
        /// 模様の選択.200～299の番号をセット
        /// </summary>
        private void PatternListBox3_Click(object sender, System.EventArgs e)
        {
            arrowData.patternEnabled = true;
            try
            {
                // The third list is offset by 200, so its first item stores 200.
                arrowData.patternNo = patternListBox3.SelectedItems[0].Index + 200;
            }
            catch (Exception)
            {
                return;
            }
            DrawArrow();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様　大きさ調整バーの「－」ボタン
        /// </summary>
        private void DownButton_Click(object sender, System.EventArgs e)
        {
            // The bar is kept at 0 or above, and arrowData.pattSize receives the scale for the
            // resulting step.
            if (pattSizeBar.Value > 0) { pattSizeBar.Value--; }
            arrowData.pattSize = PattSizeFromTrackBar(pattSizeBar.Value);
            ObjectToData();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様　大きさ調整バーの「＋」ボタン
        /// </summary>
        private void UpButton_Click(object sender, System.EventArgs e)
        {
            // The bar is kept at 12 or below, which is the last step PattSizeFromTrackBar maps.
            if (pattSizeBar.Value < 12) { pattSizeBar.Value++; }
            arrowData.pattSize = PattSizeFromTrackBar(pattSizeBar.Value);
            ObjectToData();
        }

        /// <summary>
        /// 模様の大きさの倍率を、大きさ調整バーの値から得る
        /// </summary>
        /// <param name="barValue">大きさ調整バーの値</param>
        public float PattSizeFromTrackBar(int barValue)
        {
            // 0.4 is also the result for any bar value outside 0 to 12, because no case matches.
            float ret=0.4f;

            // Each step adds 0.1 to 0.4. Step 6 gives 1.0 (actual size), and step 12 gives 1.6.
            switch(barValue){

                case 0:
                    ret = 0.4f;
                    break;

                case 1:
                    ret = 0.5f;
                    break;

                case 2:
                    ret = 0.6f;
                    break;

                case 3:
                    ret = 0.7f;
                    break;

                case 4:
                    ret = 0.8f;
                    break;

                case 5:
                    ret = 0.9f;
                    break;

                case 6:
                    ret = 1.0f;
                    break;

                case 7:
                    ret = 1.1f;
                    break;

                case 8:
                    ret = 1.2f;
                    break;

                case 9:
                    ret = 1.3f;
                    break;

                case 10:
                    ret = 1.4f;
                    break;

                case 11:
                    ret = 1.5f;
                    break;

                case 12:
                    ret = 1.6f;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 模様　回転表示のnumericUpDown
        /// </summary>
        private void RotateUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // The displayed angle is stored negated; for example, 45 becomes -45.
            arrowData.pattRotate = ((float)rotateUpDown.Value)*-1.0f;
        }

        /// <summary>
        /// 「矢印を飾るタブ」の グラデーションを使用するか否かのチェックボックス
        /// </summary>
        private void GradetionCheckBox_Click(object sender, System.EventArgs e)
        {
            // Turning the gradient on clears paint 1, paint 2 and pattern.
            if (arrowData.gradetionEnabled == false) {//グラデーション使用のとき

                //自身の有効化
                gradetionCheckBox.Checked = true;
                arrowData.gradetionEnabled = true;

                //他の色塗りは使用されないようにする
                paintCheckBox.Checked = false;
                arrowData.paintEnabled = false;
                paint2CheckBox.Checked = false;
                arrowData.paint2Enabled = false;
                patternCheckBox.Checked = false;
                arrowData.patternEnabled = false;

            } else {	//グラデーションを使用しないとき

                //自身の有効性を切る
                gradetionCheckBox.Checked = false;
                arrowData.gradetionEnabled = false;

                //ほかのものも使用されていない時
                if (!arrowData.paintEnabled && !arrowData.patternEnabled && !arrowData.paint2Enabled) {
                    // If no other fill is left on after the gradient is turned off, paint 1 is
                    // enabled as the fallback.
                    paintCheckBox.Checked = true;
                    arrowData.paintEnabled = true;
                }
            }

        }

        /// <summary>
        /// 「矢印を飾るタブ」の グラデーションの　色１の色設定ボタン
        /// </summary>
        private void PicGradeColor1Button_Click(object sender, System.EventArgs e)
        {
            //色設定ダイアログの初期値を背景の色とする
            colorDialog.Color = gradetionColor1Panel.BackColor;
            //ダイアログを表示
            colorDialog.ShowDialog();
            //選択された色を、色表示パネルの色に設定
            gradetionColor1Panel.BackColor = colorDialog.Color;

            //背景の色の値を設定
            arrowData.gradetionColor1Panel_R = gradetionColor1Panel.BackColor.R;
            // The panel colour is set before GradetionPanelDraw, because that method reads the
            // panel's BackColor.
            arrowData.gradetionColor1Panel_G = gradetionColor1Panel.BackColor.G;
            arrowData.gradetionColor1Panel_B = gradetionColor1Panel.BackColor.B;
            //矢印を再描画
            GradetionPanelDraw();
            // The gradient preview is refreshed first, then the arrow.
            DrawArrow();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の グラデーションの　色２の色設定ボタン
        /// </summary>
        private void PicGradeColor2Button_Click(object sender, System.EventArgs e)
        {
            //色設定ダイアログの初期値を背景の色とする
            colorDialog.Color = gradetionColor2Panel.BackColor;
            //ダイアログを表示
            colorDialog.ShowDialog();
            //選択された色を、色表示パネルの色に設定
            gradetionColor2Panel.BackColor = colorDialog.Color;

            //背景の色の値を設定
            arrowData.gradetionColor2Panel_R = gradetionColor2Panel.BackColor.R;
            // R, G and B of the chosen colour are stored for gradient colour 2.
            arrowData.gradetionColor2Panel_G = gradetionColor2Panel.BackColor.G;
            arrowData.gradetionColor2Panel_B = gradetionColor2Panel.BackColor.B;
            //矢印を再描画
            GradetionPanelDraw();
            // The gradient preview is refreshed first, then the arrow.
            DrawArrow();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の グラデーションの　向き　変更
        /// </summary>
        private void gradetionDirectionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The index is stored as the direction code that GradeModeFromNumber maps. Only the
            // gradient preview is refreshed; the arrow is not redrawn.
            arrowData.gradetionDirection = gradetionDirectionComboBox.SelectedIndex;
            GradetionPanelDraw();
        }

        /// <summary>
        /// 「矢印を飾るタブ」の 透明の使用
        /// </summary>
		private void clearCheckRadio_Click(object sender, System.EventArgs e)
		{
            // Turning "clear" on sets the fill alpha to 0, forces the outline on and turns the
            // shadow off.
            if (arrowData.clearEnabled == false) {  //透明を使用するとき

                //自身の有効化
                clearCheckRadio.Checked = true;
                arrowData.clearEnabled = true;

                //色塗りを無効化する
                arrowData.colorPanel_A = 0;

                //枠線を有効化する
                arrowData.lineEnabled = true;
                // The outline is switched on together with the clear fill.
                lineCheckBox.Checked = true;

                //影は使用されないようにする
                shadowRadio.Checked = false;
                // The shadow is switched off when the fill is made clear.
                arrowData.shadowEnabled = false;

            } else {//透明を使用しないとき

                //自身を無効化する
                clearCheckRadio.Checked = false;
                // Turning "clear" off resets only its own flag. Fill alpha, outline and shadow
                // keep the values they had.
                arrowData.clearEnabled = false;
            }
            // Redraws for both branches.
            DrawArrow();
		}
        #endregion
        #region 共通ルーチン ==============================================
		
		/// <summary>
		/// 「矢印を飾るタブ」の グラデーションの描画部
		/// </summary>
		private void GradetionPanelDraw()
		{
			//グラデーションパネルにグラデーション画像をセットする

			//グラデーション情報
			LinearGradientMode mode =  GradeModeFromNumber(arrowData.gradetionDirection);
		
			//色情報
			System.Drawing.Bitmap	gradeImage =new Bitmap(gradetionpictureBox.Width, gradetionpictureBox.Height);
			// A new bitmap the size of the picture box receives the gradient.
			Graphics				graphics = Graphics.FromImage(gradeImage);
			RectangleF				gradeRect = new RectangleF(0, 0, gradetionpictureBox.Width, gradetionpictureBox.Height);
			// The gradient colours come from the two colour panels, not from arrowData.
			LinearGradientBrush		linearBrush = new LinearGradientBrush (gradeRect, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor, mode);
			graphics.FillRectangle(linearBrush, gradeRect);
			// The old image is disposed only after the new one is assigned, so the picture box is
			// never left showing a disposed image.
			Image oldGradeImage = gradetionpictureBox.Image;
			gradetionpictureBox.Image = gradeImage;
			if (oldGradeImage != null) oldGradeImage.Dispose();
			linearBrush.Dispose();
			graphics.Dispose();
		}

        /// <summary>
        /// 数値からグラデーションの Modeを取得
        /// </summary>
        /// <param name="number">グラデーションの向き　を表す数値</param>
		private LinearGradientMode GradeModeFromNumber(int number)
		{
			// Codes 0, 1 and 2 map to horizontal, vertical and forward diagonal. Every other
			// value, such as 3 or -1, gives the backward diagonal.
			switch( number){
				case 0:
					return LinearGradientMode.Horizontal;
				case 1:
					return LinearGradientMode.Vertical;
				case 2:
					return LinearGradientMode.ForwardDiagonal;
				default:
					return LinearGradientMode.BackwardDiagonal;
			}
		}
        #endregion
        #region 描画ツールバーのマウス操作 ============================
        /// <summary>
        /// 描画部　のマウスイベント
        /// </summary>
        private void DrawShowBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //書きつつあるものを消して 改めて矢印を書く
            Graphics g = this.CreateGraphics();
            // Clears the form's own surface with clearColor before the picture box gets a fresh
            // image.
            g.Clear(clearColor);
            g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            g.PageScale = 1.0f;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The drawing box is resized to 300 by 220 units scaled by adjust, and a blank bitmap
            // of that size replaces its image.
            drawShowBox.Width = (int)(300.0f * adjust);
            drawShowBox.Height = (int)(220.0f * adjust);
            Bitmap bmp = new Bitmap(drawShowBox.Width, drawShowBox.Height);
            // Page units are millimetres. At 100 dpi, one unit on this bitmap is 100/25.4, about
            // 3.94 pixels.
            bmp.SetResolution(100.0f, 100.0f);
            Image oldImage = drawShowBox.Image;
            drawShowBox.Image = bmp;
            // The previous image is disposed after being replaced, as in GradetionPanelDraw.
            if (oldImage != null) oldImage.Dispose();
            g.Dispose();
            DrawArrow();
            // Any click on the drawing box marks the data as unsaved.
            dataNoSaved = true;

            //クリック位置を矢印の中心にする	
            PointF nowPoint = new PointF();
            PointF ScalePoint = new PointF();
            // The pixel position is divided by adjust and rounded to one decimal place.
            nowPoint.X = (float)Math.Round(e.X / adjust, 1);
            nowPoint.Y = (float)Math.Round(e.Y / adjust, 1);
            // difX and difY are the distances from the nearest whole number, as computed by
            // Math.Round.
            float difX = (float)(nowPoint.X - Math.Round(nowPoint.X, 0));
            float difY = (float)(nowPoint.Y - Math.Round(nowPoint.Y, 0));

            // A fraction strictly between 0 and 0.5 snaps to the nearest integer; for example,
            // 33.3 becomes 33. With Math.Round's default half-to-even rounding, 78.5 gives a
            // distance of exactly 0.5 and stays 78.5.
            if (Math.Abs(difX) > 0.0f && Math.Abs(difX) < 0.5f) nowPoint.X = (float)Math.Round(nowPoint.X, 0);
            if (Math.Abs(difX) > 0.5f) nowPoint.X = (float)(Math.Round(nowPoint.X, 0) - 1.5);
            if (Math.Abs(difY) > 0.0f && Math.Abs(difY) < 0.5f) nowPoint.Y = (float)Math.Round(nowPoint.Y, 0);
            if (Math.Abs(difY) > 0.5f) nowPoint.Y = (float)(Math.Round(nowPoint.Y, 0) - 1.5);

            Graphics bitmapGraphics = Graphics.FromImage(drawShowBox.Image); //ビットマップにグラフィックを描く
            bitmapGraphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            bitmapGraphics.PageScale = 1.0f;
            // Half of the arrow image's size, converted by adjust, is subtracted so the image is
            // centred on the snapped point.
            ScalePoint.X = nowPoint.X - arrowDrawPicture.Width / 2 / adjust;
            ScalePoint.Y = nowPoint.Y - arrowDrawPicture.Height / 2 / adjust;
            // The size is given in millimetres as well: Mono's libgdiplus otherwise takes the
            // image's pixels as page units instead of drawing it at its 100 dpi size.
            bitmapGraphics.DrawImage(arrowDrawPicture.Image, ScalePoint.X, ScalePoint.Y, arrowDrawPicture.Width / adjust, arrowDrawPicture.Height / adjust);
            // The stamped image is drawn onto the bitmap that was just created above.
            bitmapGraphics.Dispose();
        }

        /// <summary>
        /// 描画画面上でマウスが動いたとき 位置表示のテキストボックスに位置を表示
        /// </summary>
        private void drawShowBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same conversion and snapping as in DrawShowBox_MouseDown, so the position shown
            // matches where a click would centre the arrow; any change must be made in both
            // places.
            PointF nowPoint = new PointF();
            nowPoint.X = (float)Math.Round(e.X / adjust, 1);
            nowPoint.Y = (float)Math.Round(e.Y / adjust, 1);
            float difX = (float)(nowPoint.X - Math.Round(nowPoint.X, 0));
            float difY = (float)(nowPoint.Y - Math.Round(nowPoint.Y, 0));

            if (Math.Abs(difX) > 0.0f && Math.Abs(difX) < 0.5f) nowPoint.X = (float)Math.Round(nowPoint.X, 0);
            if (Math.Abs(difX) > 0.5f) nowPoint.X = (float)(Math.Round(nowPoint.X, 0) - 1.5);
            if (Math.Abs(difY) > 0.0f && Math.Abs(difY) < 0.5f) nowPoint.Y = (float)Math.Round(nowPoint.Y, 0);
            if (Math.Abs(difY) > 0.5f) nowPoint.Y = (float)(Math.Round(nowPoint.Y, 0) - 1.5);
            // The result is shown as "X:<x> Y:<y>" using the current culture's number format.
            locationTextBox.Text = "X:" + nowPoint.X.ToString() + " Y:" + nowPoint.Y.ToString();
        }

        #endregion

	}
}
