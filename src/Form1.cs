using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;

namespace Arrow
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : Form
	{
		//----------------------------------------------------------------
		// 名前：SendMessageGetTextLength
		// 機能：指定したコントロールのテキストの長さを取得する
		// 引数：hWnd    ：指定したコントロールのハンドル
		//        msg    : 送るメッセージ
		//        wParam : メッセージの追加情報 
		//        lParam : メッセージの追加情報
		// 戻値：編集コントロールに設定されている文字数
		// 備考：アンマネージ関数呼出し後は、通常の呼出し規約に
		//        戻すのでattributeは不要          
		//       【マルチバイト文字列対応】
		//        ※VC#2005では、SendMessageを使う改行コードを
		//           正しく取得できない現象が発生するので注意。
		//
		//----------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint="SendMessage")]
		private static extern int SendMessageGetTextLength(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		//----------------------------------------------------------------
		// 名前：SendMessage
		// 機能：指定したコントロールにwindowsメッセージを送る
		// 引数：hWnd  ：送りたいメッセージを持ったポインタ
		//      uMsg  : 送るメッセージ
		//      wParam: メッセージの追加情報 
		//      lParam: メッセージの追加情報
		// 戻値：メッセージの処理結果
		// 備考：アンマネージ関数呼出し後は、通常の呼出し規約に
		//       戻すのでattributeは不要
		//       アンマネージDLLの関数はDllImportが必要
		//       kernel32.dllの場合はCallingConvention.Winapiは省略でき
		//       それ以外はDLLによって指定が違うので。DLLをしらべて指定する
		//
		//----------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint="SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);

		//----------------------------------------------------------------
		// 名前：SetCapture
		// 機能：指定したウィンドウにmouseイベントを
		//　　　キャプチャさせるAPI
		// 引数：hWnd  ：キャプチャするウィンドウのハンドル
		// 戻値：なし
		// 備考：アンマネージ関数呼出し後は、通常の呼出し規約に
		//
		//----------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool SetCapture(IntPtr hWnd);

		//----------------------------------------------------------------
		// 名前：ReleaseCapture
		// 機能：SetCaptureで設定したmouseキャプチャを解除する
		// 引数：なし
		// 戻値：なし
		// 備考：アンマネージ関数呼出し後は、通常の呼出し規約に
		//
		//----------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		//Windowsメッセージ定数
		private const int WM_SYSCOMMAND = 0x112;	//このメッセージはタイトルバー や最大化ボタン・最小化ボタン・閉じるボタンなどを押すと発生する。
		private const int SC_MOVE = 0xF010;			//フォームを移動します		

		//-----------------------------------------
		// 二重起動防止用
		//-----------------------------------------
		private System.Threading.Mutex mutex;

		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.PictureBox drawShowBox;
		public System.Windows.Forms.Panel toolPanel;
		private System.Windows.Forms.Label moveLabel;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox arrowTypeCombo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button toolExitButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown shaftHeightNumeric;
		private System.Windows.Forms.NumericUpDown shaftWidthNumeric;
		private System.Windows.Forms.NumericUpDown heightNumeric;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown widthNumeric;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage colorTabPage;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button picGradeColor2Button;
		private System.Windows.Forms.Button picGradeColor1Button;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox gradetionDirectionComboBox;
		private System.Windows.Forms.Panel gradetionColor2Panel;
		private System.Windows.Forms.Panel gradetionColor1Panel;
		private System.Windows.Forms.PictureBox gradetionpictureBox;
		private System.Windows.Forms.CheckBox gradetionCheckBox;
		private System.Windows.Forms.TabPage shadowTabPage;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown tiltBNumericUpDown;
		private System.Windows.Forms.CheckBox lineCheckBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown TBLongNumericUpDown;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown lineWidthNumericUpDown;
		private System.Windows.Forms.Button lineColorButton;
		private System.Windows.Forms.Panel lineColorPanel;
		private System.Windows.Forms.GroupBox colorGroupBox;
		private System.Windows.Forms.Button color2SetButton;
		private System.Windows.Forms.Panel color2Panel;
		private System.Windows.Forms.CheckBox paint2CheckBox;
		private System.Windows.Forms.Button colorSetButton;
		private System.Windows.Forms.Panel colorPanel;
		private System.Windows.Forms.CheckBox paintCheckBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown rotateNumericUpDown;
		private System.Windows.Forms.PictureBox arrowDrawPicture;
		private System.Windows.Forms.NumericUpDown roundNumericUpDown;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox shadowRadio;
		private System.Windows.Forms.ImageList imagePatList;
		private System.Windows.Forms.ColorDialog colorDialog;

		//-----------------------------
		// arrow Profile
		//-----------------------------
		public struct ArrowData{
			public int type;		
			public float rotate;		
			public float width;	
			public float height;
			public float tipBackSize;	
			public int backtilt;			
			public float shaftWidth ;	
			public float shaftHeight;
			public bool edgeEnabled;
			public float shaftEdge ;	
			public float shaftR;		
			public float distans;		
			public bool lineEnabled;
			public float lineWidth;
			public int lineColorPanel_R;
			public int lineColorPanel_G;
			public int lineColorPanel_B;
			public bool paintEnabled;
			public bool clearEnabled;	
			public int colorPanel_A;	
			public int colorPanel_R;
			public int colorPanel_G;
			public int colorPanel_B;
			public bool paint2Enabled;
			public int color2Panel_R;
			public int color2Panel_G;
			public int color2Panel_B;
			public bool patternEnabled;
			public int patternNo;
			public float pattSize;
			public bool patClearEnabled;	
			public int patternColor1Panel_R;
			public int patternColor1Panel_G;
			public int patternColor1Panel_B;
			public int patternColor2Panel_R;
			public int patternColor2Panel_G;
			public int patternColor2Panel_B;
			public bool gradetionEnabled;
			public int  gradetionDirection;
			public int gradetionColor1Panel_R;
			public int gradetionColor1Panel_G;
			public int gradetionColor1Panel_B;
			public int gradetionColor2Panel_R;
			public int gradetionColor2Panel_G;
			public int gradetionColor2Panel_B;
			public bool shadowEnabled;
			public int shadowDirection;
			public float shadowSize;
			public int shadowColorPanel_A;
			public int shadowColorPanel_R;
			public int shadowColorPanel_G;
			public int shadowColorPanel_B;
			public PointF LU;
			public PointF LD;
			public PointF RD;
			public PointF RU;
		};

		public ArrowData arrowData;

		private readonly Color clearColor = Color.Transparent;
		/// <summary>
		/// Pixels per millimetre at the 100 dpi used for the drawing bitmaps: 100 / 25.4 ≈ 3.937,
		/// so a 20 mm size becomes about 78.7 px.
		/// </summary>
		private float adjust = 100 / 25.4f;
		private bool dataNoSaved = false;
		private string dataFileName = "arrow.arw";
		/// <summary>
		/// A single print form is created with this form and reused for every preview; its preview
		/// control is bound to printDocument in InitializeView.
		/// </summary>
		private readonly Form2 printForm = new Form2();
		private System.Windows.Forms.FontDialog fontDialog;
		private System.Windows.Forms.OpenFileDialog dataOpenFileDialog;
		private System.Windows.Forms.SaveFileDialog dataSaveFileDialog;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.SaveFileDialog picSaveFileDialog;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown shadowPosNumeric;
		private System.Windows.Forms.Panel plotPanel;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label RdownLabel;
		private System.Windows.Forms.ImageList buttonImageList;
		private System.Windows.Forms.Label LupLabel;
		private System.Windows.Forms.Label upLabel;
		private System.Windows.Forms.Label LdownLabel;
		private System.Windows.Forms.Label downLabel;
		private System.Windows.Forms.Label RupLabel;
		private System.Windows.Forms.RadioButton clearCheckRadio;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem データー開くToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem データー保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 画像保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem 印刷プレビューToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem グリッド表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 設定ツール表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripTextBox locationTextBox;
		private System.Windows.Forms.Button plusButton;
		private System.Windows.Forms.Button minusButton;
		private System.Windows.Forms.ProgressBar translusentProgressBar;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel shadowColorPanel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown distansNumeric;
		private System.Windows.Forms.PictureBox viewPictureBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ListView patternListBox;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView patternListBox2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ListView patternListBox3;
		private System.Windows.Forms.GroupBox patternGroupBox;
		private System.Windows.Forms.Button downButton;
		private System.Windows.Forms.NumericUpDown rotateUpDown;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button upButton;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ProgressBar pattSizeBar;
		private System.Windows.Forms.PictureBox patternImgBox;
		private System.Windows.Forms.Button patternColor2SetButton;
		private System.Windows.Forms.Button patternColor1SetButton;
		private System.Windows.Forms.Panel patternColor2Panel;
		private System.Windows.Forms.Panel patternColor1Panel;
		private System.Windows.Forms.CheckBox patternCheckBox;
		private System.Windows.Forms.PictureBox textureImgBox;
		private System.Windows.Forms.TabPage patternTabPage;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button renewButton;
		private System.Windows.Forms.Button chengeButton;
		private System.Windows.Forms.Button chenge2Button;
		private System.Windows.Forms.NumericUpDown shaftEdgeNumeric;
		private System.Windows.Forms.CheckBox edgeCheck;
		private System.Windows.Forms.ToolStripMenuItem 旧データーToolStripMenuItem;

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//-----------------------------
			// Value Initialize
			//-----------------------------
			InitializeObject();
			// Order matters. InitializeObject fills the controls first, InitializeData then copies
			// them into arrowData, and InitializeData also sizes arrowDrawPicture before DrawArrow
			// uses it.
			InitializeData();
			InitializeView();

			//grid drow
			GridDraw();
			//矢印図形表示
			DrawArrow();

			// The margins are zero, so page origin (0,0) is the paper corner used by the print
			// frame.
			printDocument.DefaultPageSettings.Margins.Top = 0;
			printDocument.DefaultPageSettings.Margins.Left = 0;
		}

		private void GridDraw() {

			float cantPointWidth;			//キャンパスサイズ（ピクセル）
			float cantPointHeight;

			//A4サイズ　297ｍｍ×210ｍｍ
			int paperWidth = 297;//幅
			int paperHeight = 210;//高さ

			//section 1 view
			Bitmap bitmap = new Bitmap(drawShowBox.Width ,drawShowBox.Height);
			// The resolution is fixed at 100 dpi so that millimetre page units map to the same
			// pixel scale as adjust. 1 mm is about 3.94 px on this bitmap.
			bitmap.SetResolution(100,100);	// 1インチは100ピクセル

			//ペン・ブラシ描画
			Pen borderPen = new Pen(Color.RoyalBlue, 0.1F);//dpinumberはフォームで決定
			borderPen.DashStyle = DashStyle.DashDot;
			Pen gridPen = new Pen(Color.Red,0.1F);//dpinumberはフォームで決定
			Brush whiteBrush = new SolidBrush(Color.White);

			Graphics g = Graphics.FromImage(bitmap);
			// In millimetre units every integer coordinate below is 1 mm, so the grid loop draws
			// one line per millimetre.
			g.PageUnit = GraphicsUnit.Millimeter;  //グラフィックの基準単位ミリへ
			g.PageScale = 1;

			// After SetResolution(100,100) the Graphics DpiX/DpiY are the bitmap's 100. Dividing
			// by 25 gives the loop bound in millimetres. For a 1200 px wide box this is 4800. That
			// is well beyond the roughly 305 mm the bitmap covers, so lines past the edge fall
			// outside the image.
			cantPointWidth = bitmap.Width * g.DpiX / 25;
			cantPointHeight = bitmap.Height * g.DpiY / 25;

			g.FillRectangle(whiteBrush, 0, 0, cantPointWidth , cantPointHeight );//白

			if(this.グリッド表示ToolStripMenuItem.Checked){
				// グリッド描画 
				int j = 0;
				// Loop index i is a millimetre position. Vertical and horizontal lines share the
				// same counter, because j always equals i.
				for( int i = 0; i < cantPointWidth; i++ ){
					Pen repetiveLightPen;
					// Every 5 mm gets a stronger colour, every 10 mm gets LightPink, and the
					// remaining lines get Lavender. The 10 mm test comes after the 5 mm test, so
					// it wins on multiples of 10.
					if( i % 5 == 0){
						repetiveLightPen = new Pen( Color.LightSkyBlue, 0.1F);
					} else {
						repetiveLightPen = new Pen( Color.Lavender, 0.1F);
					}
            
					if( i % 10 == 0){
						repetiveLightPen = new Pen( Color.LightPink, 0.1F);
					}

					g.DrawLine(repetiveLightPen, i, 0, i,cantPointHeight+100);
					// The horizontal line ends at bitmap.Width, which is a pixel count used here
					// as millimetres. That is longer than the image, so the line reaches the right
					// edge.
					g.DrawLine(repetiveLightPen, 0, j, bitmap.Width, j);

					j++;   
				}
			}//終了　グリッド表示チェック

			//印刷枠
			g.DrawRectangle(borderPen, 0, 0, paperWidth, paperHeight);

			// Units are set back to pixels before the bitmap is handed to the control.
			g.PageUnit = GraphicsUnit.Pixel;//ピクセルに戻す

			// The bitmap stays in use as the background image, so only the Graphics is released
			// here.
			drawShowBox.BackgroundImage = bitmap;//drawShowBoxのフォームページに設定

			//Resourceを開放する
			g.Dispose();

		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;

		#endregion


		public void InitializeObject() {

			//矢印タイプ
			arrowTypeCombo.SelectedIndex = 0;

			rotateNumericUpDown.Value = 0;
			shaftWidthNumeric.Value = 20;
			shaftHeightNumeric.Value = 10;
			edgeCheck.Checked = false;
			shaftEdgeNumeric.Value = 10;
			roundNumericUpDown.Value = 0;
			//矢じり
			widthNumeric.Value = 20;
			heightNumeric.Value = 20;
			TBLongNumericUpDown.Value = 0;
			tiltBNumericUpDown.Value = 0;
			lineCheckBox.Checked = true;
			// The line width defaults to 0.5. It adds to the canvas size computed in
			// InitializeData.
			lineWidthNumericUpDown.Value = (decimal)0.5;
			lineColorPanel.BackColor = Color.Black;
			paintCheckBox.Checked = true;
			paint2CheckBox.Checked = false;
			colorPanel.BackColor = Color.White;
			color2Panel.BackColor = Color.Silver;
			patternCheckBox.Checked = false;
			patternColor1Panel.BackColor = Color.White;
			patternColor2Panel.BackColor = Color.Black;
			// imagePatList must hold at least one image, or indexing [0] throws.
			patternImgBox.Image = imagePatList.Images[0];
			pattSizeBar.Value = 0;
			rotateUpDown.Value = 0;
			
			gradetionCheckBox.Checked = false;
			gradetionColor1Panel.BackColor = Color.White;
			gradetionColor2Panel.BackColor = Color.Black;
			shadowRadio.Checked = false;
			// Shadow direction is set directly in the data rather than from a control.
			// InitializeData sets it again to the same fixed value 2 (RD).
			arrowData.shadowDirection = 2;
			shadowPosNumeric.Value = 1.5m;
			// Alpha 128 makes the shadow colour about half transparent. Its A value is copied into
			// shadowColorPanel_A.
			shadowColorPanel.BackColor = Color.FromArgb(128,0,0,0);

		}

		public void InitializeData() {
			//マスターデータ
			arrowData.type = arrowTypeCombo.SelectedIndex;
			arrowData.rotate = (float)rotateNumericUpDown.Value;
			arrowData.width = (float)widthNumeric.Value;
			arrowData.height = (float)heightNumeric.Value;
			arrowData.tipBackSize = (float)TBLongNumericUpDown.Value;
			arrowData.backtilt = (int)tiltBNumericUpDown.Value;
			arrowData.shaftWidth = (float)shaftWidthNumeric.Value;
			arrowData.shaftHeight = (float)shaftHeightNumeric.Value;
			arrowData.edgeEnabled = edgeCheck.Checked;
			arrowData.shaftEdge = (float)shaftEdgeNumeric.Value;
			arrowData.shaftR = (float)roundNumericUpDown.Value;
			// Radius values at or below zero are raised to 0.05, because the comment below notes
			// that 0 raises an exception in drawing. Any later code that reads shaftR can rely on
			// it being positive.
			if(arrowData.shaftR <= 0){
				arrowData.shaftR = (float)0.05; // ０ではｎｕｌｌの例外が発生するため
			}
			arrowData.distans = (float)distansNumeric.Value;
			arrowData.lineEnabled = lineCheckBox.Checked;
			arrowData.lineWidth = (float)lineWidthNumericUpDown.Value;
			arrowData.lineColorPanel_R = lineColorPanel.BackColor.R;
			arrowData.lineColorPanel_G = lineColorPanel.BackColor.G;
			arrowData.lineColorPanel_B = lineColorPanel.BackColor.B;
			arrowData.paintEnabled = paintCheckBox.Checked;
			arrowData.clearEnabled = false;
			// Fill alpha is always 255 here and clearEnabled is false, so a fresh record starts
			// opaque regardless of the panel colour.
			arrowData.colorPanel_A = 255;
			arrowData.colorPanel_R = colorPanel.BackColor.R;
			arrowData.colorPanel_G = colorPanel.BackColor.G;
			arrowData.colorPanel_B = colorPanel.BackColor.B;
			arrowData.paint2Enabled = paint2CheckBox.Checked;
			arrowData.color2Panel_R = color2Panel.BackColor.R;
			arrowData.color2Panel_G = color2Panel.BackColor.G;
			arrowData.color2Panel_B = color2Panel.BackColor.B;
			arrowData.patternEnabled = patternCheckBox.Checked;
			arrowData.patternNo = 0;
			// The pattern size starts at 0.4 and the pattern number at 0. Neither is read from
			// pattSizeBar, which InitializeObject sets to 0.
			arrowData.pattSize = 0.4f;
			arrowData.patClearEnabled = false;
			arrowData.patternColor1Panel_R = patternColor1Panel.BackColor.R;
			arrowData.patternColor1Panel_G = patternColor1Panel.BackColor.G;
			arrowData.patternColor1Panel_B = patternColor1Panel.BackColor.B;
			arrowData.patternColor2Panel_R = patternColor2Panel.BackColor.R;
			arrowData.patternColor2Panel_G = patternColor2Panel.BackColor.G;
			arrowData.patternColor2Panel_B = patternColor2Panel.BackColor.B;
			arrowData.gradetionEnabled = gradetionCheckBox.Checked;
			// gradetionDirectionComboBox is not given a selection in InitializeObject, so this may
			// store -1.
			arrowData.gradetionDirection = gradetionDirectionComboBox.SelectedIndex;
			arrowData.gradetionColor1Panel_R = gradetionColor1Panel.BackColor.R;
			arrowData.gradetionColor1Panel_G = gradetionColor1Panel.BackColor.G;
			arrowData.gradetionColor1Panel_B = gradetionColor1Panel.BackColor.B;
			arrowData.gradetionColor2Panel_R = gradetionColor2Panel.BackColor.R;
			arrowData.gradetionColor2Panel_G = gradetionColor2Panel.BackColor.G;
			arrowData.gradetionColor2Panel_B = gradetionColor2Panel.BackColor.B;
			arrowData.shadowEnabled = shadowRadio.Checked;
			// The shadow always goes to the lower right, whatever direction a loaded record might
			// hold.
			arrowData.shadowDirection = 2; //2:RDは、決め打ち
			arrowData.shadowSize = (float)shadowPosNumeric.Value;
			arrowData.shadowColorPanel_A = shadowColorPanel.BackColor.A;
			arrowData.shadowColorPanel_R = shadowColorPanel.BackColor.R;
			arrowData.shadowColorPanel_G = shadowColorPanel.BackColor.G;
			arrowData.shadowColorPanel_B = shadowColorPanel.BackColor.B;
			//結果
			arrowData.LU = new PointF(0 , 0);
			// The bounding box height is whichever is larger, the head height or the shaft height.
			// LD and RD sit on that bottom edge, and RU/RD sit at x = shaft + head length.
			if(arrowData.height > arrowData.shaftHeight){
				arrowData.LD = new PointF(0 , arrowData.height);
				arrowData.RD = new PointF(arrowData.shaftWidth + arrowData.width , arrowData.height);
			} else {
				arrowData.LD = new PointF(0 , arrowData.shaftHeight);
				arrowData.RD = new PointF(arrowData.shaftWidth + arrowData.width , arrowData.shaftHeight);
			}
			arrowData.RU = new PointF(arrowData.shaftWidth + arrowData.width , 0);
			//矢印表示キャンバスサイズ
			arrowDrawPicture.Width = (int)((arrowData.shaftWidth * adjust) + (arrowData.width * adjust) + (arrowData.lineWidth * adjust)) * 2;
			// Height uses only the head height plus a line width on each side. The shaft height is
			// not counted here, unlike the LD/RD corners above. With the defaults this is 78.74 +
			// 3.94 = 82.68, truncated to 82 px.
			arrowDrawPicture.Height = (int)((arrowData.height * adjust) + ((arrowData.lineWidth * adjust) * 2));
			//正方形にする
			if(arrowDrawPicture.Width > arrowDrawPicture.Height) {
				arrowDrawPicture.Height = arrowDrawPicture.Width;
			} else {
				arrowDrawPicture.Width = arrowDrawPicture.Height;
			}
		}

		public void InitializeView() {
			//ページ設定
			pageSetupDialog.Document = printDocument;
			// A4 landscape matches the 297 × 210 mm frame drawn in GridDraw.
			pageSetupDialog.PageSettings.PaperSize.RawKind = (int)PaperKind.A4;
			pageSetupDialog.PageSettings.Landscape = true ;
			pageSetupDialog.PageSettings.Margins.Left = 0;
			pageSetupDialog.PageSettings.Margins.Top = 0;

			//印刷用フォーム貼り付け準備
			printForm.printPreviewControl.Document = printDocument;

			//印刷設定
			printForm.casseteLabel.Text = printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;
		}

	}
}
