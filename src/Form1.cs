/*
 * The main window of an arrow design tool. Its controls set the arrow's shape, outline, fill,
 * gradient, pattern and shadow, and their values are mirrored into the ArrowData record arrowData.
 * The canvas background is a millimetre grid with an A4 landscape frame. The constructor runs a
 * fixed chain: InitializeComponent builds the controls, InitializeObject fills them with defaults,
 * InitializeData copies them into arrowData and sizes the hidden arrowDrawPicture, InitializeView
 * ties page setup and the print preview form to the shared printDocument, and then GridDraw and
 * DrawArrow run. ObjectToData later refreshes arrowData from the controls while keeping the fields
 * that only event handlers set, and it rebuilds the recoloured pattern texture.
 */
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
		/// <summary>
		/// Canvas control. Each time GridDraw runs it builds a new grid bitmap and sets it as this
		/// control's BackgroundImage.
		/// </summary>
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
		/// <summary>
		/// Hidden box at the same spot as viewPictureBox. InitializeData resizes it to a square big
		/// enough for the arrow at 100 dpi.
		/// </summary>
		private System.Windows.Forms.PictureBox arrowDrawPicture;
		private System.Windows.Forms.NumericUpDown roundNumericUpDown;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox shadowRadio;
		/// <summary>
		/// Twelve 16 by 16 entries, all made from the same embedded pattern.png. The three pattern
		/// ListViews point their items at image indices 0-3, 4-7 and 8-11.
		/// </summary>
		private System.Windows.Forms.ImageList imagePatList;
		private System.Windows.Forms.ColorDialog colorDialog;

		//-----------------------------
		// arrow Profile
		//-----------------------------
		public struct ArrowData{
			/// <summary>
			/// Index of the chosen arrowTypeCombo entry, copied from SelectedIndex by
			/// InitializeData.
			/// </summary>
			public int type;		
			/// <summary>
			/// Degrees, 0 to 360, read from rotateNumericUpDown.
			/// </summary>
			public float rotate;		
			/// <summary>
			/// Arrowhead width and height in millimetres, each 1 to 200, read from widthNumeric and
			/// heightNumeric.
			/// </summary>
			public float width;	
			public float height;
			public float tipBackSize;	
			public float backtilt;			
			public float shaftWidth ;	
			public float shaftHeight;
			public bool edgeEnabled;
			public float shaftEdge ;	
			/// <summary>
			/// Rounding value from roundNumericUpDown (0 to 50). InitializeData never stores zero
			/// or less here; it stores 0.05 instead.
			/// </summary>
			public float shaftR;		
			public float distans;		
			public bool lineEnabled;
			public float lineWidth;
			/// <summary>
			/// The outline colour is kept as three separate bytes, with no alpha byte.
			/// </summary>
			public byte lineColorPanel_R;
			public byte lineColorPanel_G;
			public byte lineColorPanel_B;
			public bool paintEnabled;
			public bool clearEnabled;	
			/// <summary>
			/// Fill alpha. InitializeData resets it to 255, and ObjectToData restores the value it
			/// held before that reset.
			/// </summary>
			public byte colorPanel_A;	
			public byte colorPanel_R;
			public byte colorPanel_G;
			public byte colorPanel_B;
			public bool paint2Enabled;
			public byte color2Panel_R;
			public byte color2Panel_G;
			public byte color2Panel_B;
			public bool patternEnabled;
			/// <summary>
			/// Pattern number in three bands, 0-99, 100-199 and 200-299, one band per pattern
			/// ListView. ObjectToData maps the number to a list and a row.
			/// </summary>
			public int patternNo;
			/// <summary>
			/// Starts at 0.4, set by InitializeData; no control is read for it.
			/// </summary>
			public float pattSize;
			public float pattRotate;
			public bool patClearEnabled;	
			public byte patternColor1Panel_R;
			public byte patternColor1Panel_G;
			public byte patternColor1Panel_B;
			public byte patternColor2Panel_R;
			public byte patternColor2Panel_G;
			public byte patternColor2Panel_B;
			public bool gradetionEnabled;
			public int  gradetionDirection;
			public byte gradetionColor1Panel_R;
			public byte gradetionColor1Panel_G;
			public byte gradetionColor1Panel_B;
			public byte gradetionColor2Panel_R;
			public byte gradetionColor2Panel_G;
			public byte gradetionColor2Panel_B;
			public bool shadowEnabled;
			/// <summary>
			/// Both InitializeObject and InitializeData set this to 2, and ObjectToData keeps
			/// whatever value a handler stored.
			/// </summary>
			public int shadowDirection;
			public float shadowSize;
			public byte shadowColorPanel_A;
			public byte shadowColorPanel_R;
			public byte shadowColorPanel_G;
			public byte shadowColorPanel_B;
			/// <summary>
			/// Corners of the arrow's bounding rectangle in millimetres, with the origin at LU,
			/// filled in by InitializeData.
			/// </summary>
			public PointF LU;
			public PointF LD;
			public PointF RD;
			public PointF RU;
		};

		/// <summary>
		/// The one shared record of the current design. The constructor fills it and ObjectToData
		/// refreshes it.
		/// </summary>
		public ArrowData arrowData;

		private readonly Color clearColor = Color.Transparent;
		/// <summary>
		/// Pixels per millimetre at 100 dpi: 100 / 25.4 ≈ 3.937, so a 20 mm shaft is about 78.7
		/// pixels.
		/// </summary>
		private float adjust = 100 / 25.4f;
		private bool dataNoSaved = false;
		private string dataFileName = "arrow.arw";
		/// <summary>
		/// Print preview window. InitializeView binds its printPreviewControl to printDocument and
		/// fills casseteLabel with the default paper source.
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

		/// <summary>
		/// Order matters here. InitializeData reads the controls, so InitializeObject must set them
		/// first. Setting values in InitializeObject raises the ValueChanged and
		/// SelectedIndexChanged handlers wired in InitializeComponent whenever a value actually
		/// changes.
		/// </summary>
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
			InitializeData();
			InitializeView();

			//grid drow
			GridDraw();
			//矢印図形表示
			DrawArrow();

			// Zero margins make the MarginBounds of the default page start at the page corner,
			// matching the zero margins InitializeView puts into the page setup settings.
			printDocument.DefaultPageSettings.Margins.Top = 0;
			printDocument.DefaultPageSettings.Margins.Left = 0;
		}

		/// <summary>
		/// Rebuilds the canvas background: a white bitmap the size of drawShowBox at 100 dpi, drawn
		/// in millimetre page units, with a 1 mm grid while the grid menu item is checked and a
		/// dash-dot A4 frame. The bitmap is then set as drawShowBox.BackgroundImage.
		/// </summary>
		private void GridDraw() {

			float cantPointWidth;			//キャンパスサイズ（ピクセル）
			float cantPointHeight;

			//A4サイズ　297ｍｍ×210ｍｍ
			int paperWidth = 297;//幅
			// The 297 × 210 mm frame drawn from the top-left corner is A4 landscape, the same page
			// InitializeView selects.
			int paperHeight = 210;//高さ

			//section 1 view
			Bitmap bitmap = new Bitmap(drawShowBox.Width ,drawShowBox.Height);
			// At 100 dpi one millimetre is 100 / 25.4 ≈ 3.94 pixels, the same scale as the adjust
			// field.
			bitmap.SetResolution(100,100);	// 1インチは100ピクセル

			//ペン・ブラシ描画
			Pen borderPen = new Pen(Color.RoyalBlue, 0.1F);//dpinumberはフォームで決定
			borderPen.DashStyle = DashStyle.DashDot;
			Pen gridPen = new Pen(Color.Red,0.1F);//dpinumberはフォームで決定
			Brush whiteBrush = new SolidBrush(Color.White);

			Graphics g = Graphics.FromImage(bitmap);
			g.PageUnit = GraphicsUnit.Millimeter;  //グラフィックの基準単位ミリへ
			g.PageScale = 1;

			// Graphics.FromImage takes the bitmap's 100 dpi, so the designer width 1181 gives 1181
			// * 100 / 25 = 4724, and the height 866 gives 3464. The bitmap itself spans only about
			// 300 × 220 mm, and anything drawn past its edge is clipped.
			cantPointWidth = bitmap.Width * g.DpiX / 25;
			cantPointHeight = bitmap.Height * g.DpiY / 25;

			g.FillRectangle(whiteBrush, 0, 0, cantPointWidth , cantPointHeight );//白

			if(this.グリッド表示ToolStripMenuItem.Checked){
				// グリッド描画 
				// Loop index i is a millimetre position, used for both the vertical and the
				// horizontal line.
				for( int i = 0; i < cantPointWidth; i++ ){
					Pen repetiveLightPen;
					// Colour per line: i = 7 is Lavender and i = 15 is LightSkyBlue. For i = 10,
					// LightSkyBlue is picked first, then disposed and replaced by LightPink, so
					// every tenth line is pink.
					if( i % 5 == 0){
						repetiveLightPen = new Pen( Color.LightSkyBlue, 0.1F);
					} else {
						repetiveLightPen = new Pen( Color.Lavender, 0.1F);
					}
            
					if( i % 10 == 0){
						repetiveLightPen.Dispose();
						repetiveLightPen = new Pen( Color.LightPink, 0.1F);
					}

					// The vertical line runs to cantPointHeight + 100 mm, and the horizontal one
					// runs to bitmap.Width read as millimetres (1181). Both reach past the bitmap
					// edge.
					g.DrawLine(repetiveLightPen, i, 0, i,cantPointHeight+100);
					g.DrawLine(repetiveLightPen, 0, i, bitmap.Width, i);
					repetiveLightPen.Dispose();
				}
			}//終了　グリッド表示チェック

			//印刷枠
			g.DrawRectangle(borderPen, 0, 0, paperWidth, paperHeight);

			g.PageUnit = GraphicsUnit.Pixel;//ピクセルに戻す

			// The bitmap stays in use as the background image, so it is not released with the
			// Graphics, pens and brush below.
			drawShowBox.BackgroundImage = bitmap;//drawShowBoxのフォームページに設定

			//Resourceを開放する
			g.Dispose();
			borderPen.Dispose();
			gridPen.Dispose();
			whiteBrush.Dispose();

		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// The two ImageLists are created with this container in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.panel = new System.Windows.Forms.Panel();
			this.drawShowBox = new System.Windows.Forms.PictureBox();
			this.toolPanel = new System.Windows.Forms.Panel();
			this.moveLabel = new System.Windows.Forms.Label();
			this.toolExitButton = new System.Windows.Forms.Button();
			this.viewPictureBox = new System.Windows.Forms.PictureBox();
			this.label19 = new System.Windows.Forms.Label();
			this.arrowDrawPicture = new System.Windows.Forms.PictureBox();
			this.label13 = new System.Windows.Forms.Label();
			this.arrowTypeCombo = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.rotateNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.roundNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.distansNumeric = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.renewButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.widthNumeric = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.heightNumeric = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.shaftWidthNumeric = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.shaftHeightNumeric = new System.Windows.Forms.NumericUpDown();
			this.edgeCheck = new System.Windows.Forms.CheckBox();
			this.shaftEdgeNumeric = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.TBLongNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.tiltBNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.colorTabPage = new System.Windows.Forms.TabPage();
			this.lineCheckBox = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.lineWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.lineColorPanel = new System.Windows.Forms.Panel();
			this.lineColorButton = new System.Windows.Forms.Button();
			this.colorGroupBox = new System.Windows.Forms.GroupBox();
			this.paintCheckBox = new System.Windows.Forms.CheckBox();
			this.colorPanel = new System.Windows.Forms.Panel();
			this.colorSetButton = new System.Windows.Forms.Button();
			this.paint2CheckBox = new System.Windows.Forms.CheckBox();
			this.color2Panel = new System.Windows.Forms.Panel();
			this.color2SetButton = new System.Windows.Forms.Button();
			this.chenge2Button = new System.Windows.Forms.Button();
			this.clearCheckRadio = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.gradetionCheckBox = new System.Windows.Forms.CheckBox();
			this.gradetionColor1Panel = new System.Windows.Forms.Panel();
			this.picGradeColor1Button = new System.Windows.Forms.Button();
			this.gradetionColor2Panel = new System.Windows.Forms.Panel();
			this.picGradeColor2Button = new System.Windows.Forms.Button();
			this.chengeButton = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.gradetionDirectionComboBox = new System.Windows.Forms.ComboBox();
			this.gradetionpictureBox = new System.Windows.Forms.PictureBox();
			this.patternTabPage = new System.Windows.Forms.TabPage();
			this.patternGroupBox = new System.Windows.Forms.GroupBox();
			this.patternCheckBox = new System.Windows.Forms.CheckBox();
			this.patternColor1Panel = new System.Windows.Forms.Panel();
			this.patternColor1SetButton = new System.Windows.Forms.Button();
			this.patternColor2Panel = new System.Windows.Forms.Panel();
			this.patternColor2SetButton = new System.Windows.Forms.Button();
			this.patternImgBox = new System.Windows.Forms.PictureBox();
			this.textureImgBox = new System.Windows.Forms.PictureBox();
			this.label38 = new System.Windows.Forms.Label();
			this.downButton = new System.Windows.Forms.Button();
			this.pattSizeBar = new System.Windows.Forms.ProgressBar();
			this.upButton = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.rotateUpDown = new System.Windows.Forms.NumericUpDown();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.patternListBox = new System.Windows.Forms.ListView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.patternListBox2 = new System.Windows.Forms.ListView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.patternListBox3 = new System.Windows.Forms.ListView();
			this.shadowTabPage = new System.Windows.Forms.TabPage();
			this.shadowRadio = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.shadowPosNumeric = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.plotPanel = new System.Windows.Forms.Panel();
			this.LupLabel = new System.Windows.Forms.Label();
			this.upLabel = new System.Windows.Forms.Label();
			this.RupLabel = new System.Windows.Forms.Label();
			this.LdownLabel = new System.Windows.Forms.Label();
			this.downLabel = new System.Windows.Forms.Label();
			this.RdownLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.minusButton = new System.Windows.Forms.Button();
			this.translusentProgressBar = new System.Windows.Forms.ProgressBar();
			this.plusButton = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.shadowColorPanel = new System.Windows.Forms.Panel();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.locationTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.データー開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.旧データーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.データー保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.画像保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.グリッド表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.設定ツール表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imagePatList = new System.Windows.Forms.ImageList(this.components);
			this.buttonImageList = new System.Windows.Forms.ImageList(this.components);
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.dataOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.dataSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.picSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.menuStrip.SuspendLayout();
			this.panel.SuspendLayout();
			this.toolPanel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.colorTabPage.SuspendLayout();
			this.colorGroupBox.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.patternTabPage.SuspendLayout();
			this.patternGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.shadowTabPage.SuspendLayout();
			this.plotPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.drawShowBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arrowDrawPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.roundNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.distansNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftWidthNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftHeightNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftEdgeNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TBLongNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tiltBNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lineWidthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gradetionpictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textureImgBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shadowPosNumeric)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルToolStripMenuItem,
			this.表示ToolStripMenuItem,
			this.ヘルプToolStripMenuItem,
			this.toolStripTextBox1,
			this.locationTextBox});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(1240, 27);
			this.menuStrip.TabIndex = 2;
			this.menuStrip.Text = "menuStrip";
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.ReadOnly = true;
			this.toolStripTextBox1.Size = new System.Drawing.Size(80, 23);
			this.toolStripTextBox1.Text = "位置(mm)";
			this.toolStripTextBox1.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
			// 
			// locationTextBox
			// 
			this.locationTextBox.Name = "locationTextBox";
			this.locationTextBox.ReadOnly = true;
			this.locationTextBox.Size = new System.Drawing.Size(120, 23);
			this.locationTextBox.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.新規ToolStripMenuItem,
			this.toolStripSeparator1,
			this.データー開くToolStripMenuItem,
			this.旧データーToolStripMenuItem,
			this.データー保存ToolStripMenuItem,
			this.画像保存ToolStripMenuItem,
			this.toolStripSeparator2,
			this.印刷プレビューToolStripMenuItem,
			this.印刷ToolStripMenuItem,
			this.toolStripSeparator3,
			this.終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
			this.ファイルToolStripMenuItem.Text = "ファイル";
			// 
			// 新規ToolStripMenuItem
			// 
			this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
			this.新規ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.新規ToolStripMenuItem.Text = "新規";
			this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
			// 
			// データー開くToolStripMenuItem
			// 
			this.データー開くToolStripMenuItem.Name = "データー開くToolStripMenuItem";
			this.データー開くToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.データー開くToolStripMenuItem.Text = "データー開く";
			this.データー開くToolStripMenuItem.Click += new System.EventHandler(this.データー開くToolStripMenuItem_Click);
			// 
			// 旧データーToolStripMenuItem
			// 
			this.旧データーToolStripMenuItem.Name = "旧データーToolStripMenuItem";
			this.旧データーToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.旧データーToolStripMenuItem.Text = "旧データー";
			this.旧データーToolStripMenuItem.Click += new System.EventHandler(this.旧データーToolStripMenuItem_Click);
			// 
			// データー保存ToolStripMenuItem
			// 
			this.データー保存ToolStripMenuItem.Name = "データー保存ToolStripMenuItem";
			this.データー保存ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.データー保存ToolStripMenuItem.Text = "データー保存";
			this.データー保存ToolStripMenuItem.Click += new System.EventHandler(this.データー保存ToolStripMenuItem_Click);
			// 
			// 画像保存ToolStripMenuItem
			// 
			this.画像保存ToolStripMenuItem.Name = "画像保存ToolStripMenuItem";
			this.画像保存ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.画像保存ToolStripMenuItem.Text = "画像保存";
			this.画像保存ToolStripMenuItem.Click += new System.EventHandler(this.画像保存ToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
			// 
			// 印刷プレビューToolStripMenuItem
			// 
			this.印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
			this.印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.印刷プレビューToolStripMenuItem.Text = "印刷プレビュー";
			this.印刷プレビューToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューToolStripMenuItem_Click);
			// 
			// 印刷ToolStripMenuItem
			// 
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.印刷ToolStripMenuItem.Text = "印刷";
			this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.終了ToolStripMenuItem.Text = "終了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// 表示ToolStripMenuItem
			// 
			this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.グリッド表示ToolStripMenuItem,
			this.設定ツール表示ToolStripMenuItem});
			this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
			this.表示ToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
			this.表示ToolStripMenuItem.Text = "表示";
			// 
			// グリッド表示ToolStripMenuItem
			// 
			this.グリッド表示ToolStripMenuItem.Checked = true;
			this.グリッド表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.グリッド表示ToolStripMenuItem.Name = "グリッド表示ToolStripMenuItem";
			this.グリッド表示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.グリッド表示ToolStripMenuItem.Text = "グリッド表示";
			this.グリッド表示ToolStripMenuItem.Click += new System.EventHandler(this.グリッド表示ToolStripMenuItem_Click);
			// 
			// 設定ツール表示ToolStripMenuItem
			// 
			this.設定ツール表示ToolStripMenuItem.Checked = true;
			this.設定ツール表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.設定ツール表示ToolStripMenuItem.Name = "設定ツール表示ToolStripMenuItem";
			this.設定ツール表示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.設定ツール表示ToolStripMenuItem.Text = "設定ツール表示";
			this.設定ツール表示ToolStripMenuItem.Click += new System.EventHandler(this.設定ツール表示ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.取扱説明書ToolStripMenuItem,
			this.toolStripSeparator4,
			this.バージョン情報ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(60, 23);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			this.取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.取扱説明書ToolStripMenuItem.Text = "取扱説明書";
			this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// panel
			// 
			this.panel.Controls.Add(this.drawShowBox);
			this.panel.AutoScroll = true;
			this.panel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 27);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(1240, 873);
			this.panel.TabIndex = 1;
			// 
			// drawShowBox
			// 
			this.drawShowBox.BackColor = System.Drawing.Color.White;
			this.drawShowBox.Cursor = System.Windows.Forms.Cursors.Cross;
			this.drawShowBox.Location = new System.Drawing.Point(0, 0);
			this.drawShowBox.Name = "drawShowBox";
			this.drawShowBox.Size = new System.Drawing.Size(1181, 866);
			this.drawShowBox.TabIndex = 0;
			this.drawShowBox.TabStop = false;
			this.drawShowBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawShowBox_MouseDown);
			this.drawShowBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drawShowBox_MouseMove);
			// 
			// toolPanel
			// 
			this.toolPanel.Controls.Add(this.moveLabel);
			this.toolPanel.Controls.Add(this.toolExitButton);
			this.toolPanel.Controls.Add(this.viewPictureBox);
			this.toolPanel.Controls.Add(this.label19);
			this.toolPanel.Controls.Add(this.arrowDrawPicture);
			this.toolPanel.Controls.Add(this.label13);
			this.toolPanel.Controls.Add(this.arrowTypeCombo);
			this.toolPanel.Controls.Add(this.label15);
			this.toolPanel.Controls.Add(this.rotateNumericUpDown);
			this.toolPanel.Controls.Add(this.label6);
			this.toolPanel.Controls.Add(this.label16);
			this.toolPanel.Controls.Add(this.roundNumericUpDown);
			this.toolPanel.Controls.Add(this.label9);
			this.toolPanel.Controls.Add(this.distansNumeric);
			this.toolPanel.Controls.Add(this.label10);
			this.toolPanel.Controls.Add(this.renewButton);
			this.toolPanel.Controls.Add(this.groupBox1);
			this.toolPanel.Controls.Add(this.tabControl);
			this.toolPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolPanel.Location = new System.Drawing.Point(860, 32);
			this.toolPanel.Name = "toolPanel";
			this.toolPanel.Size = new System.Drawing.Size(362, 716);
			this.toolPanel.TabIndex = 0;
			// 
			// moveLabel
			// 
			this.moveLabel.BackColor = System.Drawing.Color.SteelBlue;
			this.moveLabel.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.moveLabel.ForeColor = System.Drawing.Color.White;
			this.moveLabel.Location = new System.Drawing.Point(0, 0);
			this.moveLabel.Name = "moveLabel";
			this.moveLabel.Size = new System.Drawing.Size(330, 22);
			this.moveLabel.TabIndex = 0;
			this.moveLabel.Text = "位置";
			this.moveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.moveLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveLabel_MouseDown);
			// 
			// toolExitButton
			// 
			this.toolExitButton.Location = new System.Drawing.Point(332, 0);
			this.toolExitButton.Name = "toolExitButton";
			this.toolExitButton.Size = new System.Drawing.Size(28, 22);
			this.toolExitButton.TabIndex = 1;
			this.toolExitButton.Text = "×";
			this.toolExitButton.UseVisualStyleBackColor = true;
			this.toolExitButton.Click += new System.EventHandler(this.toolExitButton_Click);
			// 
			// viewPictureBox
			// 
			this.viewPictureBox.BackColor = System.Drawing.Color.White;
			this.viewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.viewPictureBox.Location = new System.Drawing.Point(8, 26);
			this.viewPictureBox.Name = "viewPictureBox";
			this.viewPictureBox.Size = new System.Drawing.Size(120, 120);
			this.viewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.viewPictureBox.TabIndex = 2;
			this.viewPictureBox.TabStop = false;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 150);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(64, 12);
			this.label19.TabIndex = 3;
			this.label19.Text = "プレビュー";
			// 
			// arrowDrawPicture
			// 
			this.arrowDrawPicture.Location = new System.Drawing.Point(8, 26);
			this.arrowDrawPicture.Name = "arrowDrawPicture";
			this.arrowDrawPicture.Size = new System.Drawing.Size(120, 120);
			this.arrowDrawPicture.TabIndex = 4;
			this.arrowDrawPicture.TabStop = false;
			this.arrowDrawPicture.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(136, 29);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(28, 12);
			this.label13.TabIndex = 5;
			this.label13.Text = "種類";
			// 
			// arrowTypeCombo
			// 
			this.arrowTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.arrowTypeCombo.Items.AddRange(new object[] {
			"通常矢印",
			"縞矢印",
			"二重矢印",
			"逆矢印",
			"両脇矢印"});
			this.arrowTypeCombo.Location = new System.Drawing.Point(180, 26);
			this.arrowTypeCombo.Name = "arrowTypeCombo";
			this.arrowTypeCombo.Size = new System.Drawing.Size(170, 20);
			this.arrowTypeCombo.TabIndex = 6;
			this.arrowTypeCombo.SelectedIndexChanged += new System.EventHandler(this.ArrowTypeCombo_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(136, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 12);
			this.label15.TabIndex = 7;
			this.label15.Text = "回転";
			// 
			// rotateNumericUpDown
			// 
			this.rotateNumericUpDown.Location = new System.Drawing.Point(180, 53);
			this.rotateNumericUpDown.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.rotateNumericUpDown.Name = "rotateNumericUpDown";
			this.rotateNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.rotateNumericUpDown.TabIndex = 8;
			this.rotateNumericUpDown.ValueChanged += new System.EventHandler(this.RotateNumericUpDown_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(242, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 12);
			this.label6.TabIndex = 9;
			this.label6.Text = "度";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(136, 83);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 12);
			this.label16.TabIndex = 10;
			this.label16.Text = "丸み";
			// 
			// roundNumericUpDown
			// 
			this.roundNumericUpDown.DecimalPlaces = 1;
			this.roundNumericUpDown.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.roundNumericUpDown.Location = new System.Drawing.Point(180, 80);
			this.roundNumericUpDown.Maximum = new decimal(new int[] {50, 0, 0, 0});
			this.roundNumericUpDown.Name = "roundNumericUpDown";
			this.roundNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.roundNumericUpDown.TabIndex = 11;
			this.roundNumericUpDown.ValueChanged += new System.EventHandler(this.RoundNumericUpDown_ValueChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(136, 110);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(28, 12);
			this.label9.TabIndex = 12;
			this.label9.Text = "間隔";
			// 
			// distansNumeric
			// 
			this.distansNumeric.DecimalPlaces = 1;
			this.distansNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.distansNumeric.Location = new System.Drawing.Point(180, 107);
			this.distansNumeric.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.distansNumeric.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
			this.distansNumeric.Name = "distansNumeric";
			this.distansNumeric.Size = new System.Drawing.Size(60, 19);
			this.distansNumeric.TabIndex = 13;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(242, 110);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "mm";
			// 
			// renewButton
			// 
			this.renewButton.Location = new System.Drawing.Point(266, 53);
			this.renewButton.Name = "renewButton";
			this.renewButton.Size = new System.Drawing.Size(84, 46);
			this.renewButton.TabIndex = 15;
			this.renewButton.Text = "描画";
			this.renewButton.UseVisualStyleBackColor = true;
			this.renewButton.Click += new System.EventHandler(this.RenewButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.widthNumeric);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.heightNumeric);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.shaftWidthNumeric);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.shaftHeightNumeric);
			this.groupBox1.Controls.Add(this.edgeCheck);
			this.groupBox1.Controls.Add(this.shaftEdgeNumeric);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.TBLongNumericUpDown);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.tiltBNumericUpDown);
			this.groupBox1.Location = new System.Drawing.Point(8, 166);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(344, 126);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "大きさ (mm)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "矢じり 幅";
			// 
			// widthNumeric
			// 
			this.widthNumeric.DecimalPlaces = 1;
			this.widthNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.widthNumeric.Location = new System.Drawing.Point(90, 19);
			this.widthNumeric.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.widthNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.widthNumeric.Name = "widthNumeric";
			this.widthNumeric.Size = new System.Drawing.Size(70, 19);
			this.widthNumeric.TabIndex = 1;
			this.widthNumeric.ValueChanged += new System.EventHandler(this.WidthNumeric_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(176, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "矢じり 高さ";
			// 
			// heightNumeric
			// 
			this.heightNumeric.DecimalPlaces = 1;
			this.heightNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.heightNumeric.Location = new System.Drawing.Point(264, 19);
			this.heightNumeric.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.heightNumeric.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.heightNumeric.Name = "heightNumeric";
			this.heightNumeric.Size = new System.Drawing.Size(70, 19);
			this.heightNumeric.TabIndex = 3;
			this.heightNumeric.ValueChanged += new System.EventHandler(this.HeightNumeric_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "胴体 幅";
			// 
			// shaftWidthNumeric
			// 
			this.shaftWidthNumeric.DecimalPlaces = 1;
			this.shaftWidthNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.shaftWidthNumeric.Location = new System.Drawing.Point(90, 45);
			this.shaftWidthNumeric.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.shaftWidthNumeric.Name = "shaftWidthNumeric";
			this.shaftWidthNumeric.Size = new System.Drawing.Size(70, 19);
			this.shaftWidthNumeric.TabIndex = 5;
			this.shaftWidthNumeric.ValueChanged += new System.EventHandler(this.ShaftWidthNumeric_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(176, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "胴体 高さ";
			// 
			// shaftHeightNumeric
			// 
			this.shaftHeightNumeric.DecimalPlaces = 1;
			this.shaftHeightNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.shaftHeightNumeric.Location = new System.Drawing.Point(264, 45);
			this.shaftHeightNumeric.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.shaftHeightNumeric.Name = "shaftHeightNumeric";
			this.shaftHeightNumeric.Size = new System.Drawing.Size(70, 19);
			this.shaftHeightNumeric.TabIndex = 7;
			this.shaftHeightNumeric.ValueChanged += new System.EventHandler(this.ShaftHeightNumeric_ValueChanged);
			// 
			// edgeCheck
			// 
			this.edgeCheck.AutoSize = true;
			this.edgeCheck.Location = new System.Drawing.Point(8, 73);
			this.edgeCheck.Name = "edgeCheck";
			this.edgeCheck.Size = new System.Drawing.Size(80, 16);
			this.edgeCheck.TabIndex = 8;
			this.edgeCheck.Text = "端の高さ";
			this.edgeCheck.UseVisualStyleBackColor = true;
			this.edgeCheck.Click += new System.EventHandler(this.edgeCheck_Click);
			// 
			// shaftEdgeNumeric
			// 
			this.shaftEdgeNumeric.DecimalPlaces = 1;
			this.shaftEdgeNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.shaftEdgeNumeric.Location = new System.Drawing.Point(90, 71);
			this.shaftEdgeNumeric.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.shaftEdgeNumeric.Name = "shaftEdgeNumeric";
			this.shaftEdgeNumeric.Size = new System.Drawing.Size(70, 19);
			this.shaftEdgeNumeric.TabIndex = 9;
			this.shaftEdgeNumeric.ValueChanged += new System.EventHandler(this.shaftEdgeNumeric_ValueChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(176, 74);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 12);
			this.label12.TabIndex = 10;
			this.label12.Text = "先端の長さ";
			// 
			// TBLongNumericUpDown
			// 
			this.TBLongNumericUpDown.DecimalPlaces = 1;
			this.TBLongNumericUpDown.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.TBLongNumericUpDown.Location = new System.Drawing.Point(264, 71);
			this.TBLongNumericUpDown.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.TBLongNumericUpDown.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
			this.TBLongNumericUpDown.Name = "TBLongNumericUpDown";
			this.TBLongNumericUpDown.Size = new System.Drawing.Size(70, 19);
			this.TBLongNumericUpDown.TabIndex = 11;
			this.TBLongNumericUpDown.ValueChanged += new System.EventHandler(this.TBLongNumericUpDown_ValueChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 100);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 12);
			this.label17.TabIndex = 12;
			this.label17.Text = "後端の傾き";
			// 
			// tiltBNumericUpDown
			// 
			this.tiltBNumericUpDown.DecimalPlaces = 1;
			this.tiltBNumericUpDown.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.tiltBNumericUpDown.Location = new System.Drawing.Point(90, 97);
			this.tiltBNumericUpDown.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.tiltBNumericUpDown.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
			this.tiltBNumericUpDown.Name = "tiltBNumericUpDown";
			this.tiltBNumericUpDown.Size = new System.Drawing.Size(70, 19);
			this.tiltBNumericUpDown.TabIndex = 13;
			this.tiltBNumericUpDown.ValueChanged += new System.EventHandler(this.TiltBNumericUpDown_ValueChanged);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.colorTabPage);
			this.tabControl.Controls.Add(this.patternTabPage);
			this.tabControl.Controls.Add(this.shadowTabPage);
			this.tabControl.Location = new System.Drawing.Point(8, 298);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(344, 410);
			this.tabControl.TabIndex = 17;
			// 
			// colorTabPage
			// 
			this.colorTabPage.Controls.Add(this.lineCheckBox);
			this.colorTabPage.Controls.Add(this.label14);
			this.colorTabPage.Controls.Add(this.lineWidthNumericUpDown);
			this.colorTabPage.Controls.Add(this.lineColorPanel);
			this.colorTabPage.Controls.Add(this.lineColorButton);
			this.colorTabPage.Controls.Add(this.colorGroupBox);
			this.colorTabPage.Controls.Add(this.groupBox6);
			this.colorTabPage.Location = new System.Drawing.Point(4, 22);
			this.colorTabPage.Name = "colorTabPage";
			this.colorTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.colorTabPage.Size = new System.Drawing.Size(336, 384);
			this.colorTabPage.TabIndex = 0;
			this.colorTabPage.Text = "矢印を飾る";
			this.colorTabPage.UseVisualStyleBackColor = true;
			// 
			// lineCheckBox
			// 
			this.lineCheckBox.AutoSize = true;
			this.lineCheckBox.Location = new System.Drawing.Point(8, 12);
			this.lineCheckBox.Name = "lineCheckBox";
			this.lineCheckBox.Size = new System.Drawing.Size(50, 16);
			this.lineCheckBox.TabIndex = 0;
			this.lineCheckBox.Text = "枠線";
			this.lineCheckBox.UseVisualStyleBackColor = true;
			this.lineCheckBox.Click += new System.EventHandler(this.LineCheckBox_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(80, 14);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(28, 12);
			this.label14.TabIndex = 1;
			this.label14.Text = "太さ";
			// 
			// lineWidthNumericUpDown
			// 
			this.lineWidthNumericUpDown.DecimalPlaces = 1;
			this.lineWidthNumericUpDown.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.lineWidthNumericUpDown.Location = new System.Drawing.Point(116, 10);
			this.lineWidthNumericUpDown.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.lineWidthNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 65536});
			this.lineWidthNumericUpDown.Name = "lineWidthNumericUpDown";
			this.lineWidthNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.lineWidthNumericUpDown.TabIndex = 2;
			this.lineWidthNumericUpDown.ValueChanged += new System.EventHandler(this.LineWidthNumericUpDown_ValueChanged);
			// 
			// lineColorPanel
			// 
			this.lineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lineColorPanel.Location = new System.Drawing.Point(190, 9);
			this.lineColorPanel.Name = "lineColorPanel";
			this.lineColorPanel.Size = new System.Drawing.Size(24, 22);
			this.lineColorPanel.TabIndex = 3;
			// 
			// lineColorButton
			// 
			this.lineColorButton.Location = new System.Drawing.Point(220, 8);
			this.lineColorButton.Name = "lineColorButton";
			this.lineColorButton.Size = new System.Drawing.Size(60, 24);
			this.lineColorButton.TabIndex = 4;
			this.lineColorButton.Text = "色...";
			this.lineColorButton.UseVisualStyleBackColor = true;
			this.lineColorButton.Click += new System.EventHandler(this.LineColorButton_Click);
			// 
			// colorGroupBox
			// 
			this.colorGroupBox.Controls.Add(this.paintCheckBox);
			this.colorGroupBox.Controls.Add(this.colorPanel);
			this.colorGroupBox.Controls.Add(this.colorSetButton);
			this.colorGroupBox.Controls.Add(this.paint2CheckBox);
			this.colorGroupBox.Controls.Add(this.color2Panel);
			this.colorGroupBox.Controls.Add(this.color2SetButton);
			this.colorGroupBox.Controls.Add(this.chenge2Button);
			this.colorGroupBox.Controls.Add(this.clearCheckRadio);
			this.colorGroupBox.Location = new System.Drawing.Point(6, 40);
			this.colorGroupBox.Name = "colorGroupBox";
			this.colorGroupBox.Size = new System.Drawing.Size(324, 106);
			this.colorGroupBox.TabIndex = 5;
			this.colorGroupBox.TabStop = false;
			this.colorGroupBox.Text = "塗り";
			// 
			// paintCheckBox
			// 
			this.paintCheckBox.AutoSize = true;
			this.paintCheckBox.Location = new System.Drawing.Point(8, 20);
			this.paintCheckBox.Name = "paintCheckBox";
			this.paintCheckBox.Size = new System.Drawing.Size(60, 16);
			this.paintCheckBox.TabIndex = 0;
			this.paintCheckBox.Text = "色1";
			this.paintCheckBox.UseVisualStyleBackColor = true;
			this.paintCheckBox.Click += new System.EventHandler(this.PaintCheckBox_Click);
			// 
			// colorPanel
			// 
			this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.colorPanel.Location = new System.Drawing.Point(110, 18);
			this.colorPanel.Name = "colorPanel";
			this.colorPanel.Size = new System.Drawing.Size(24, 22);
			this.colorPanel.TabIndex = 1;
			// 
			// colorSetButton
			// 
			this.colorSetButton.Location = new System.Drawing.Point(140, 17);
			this.colorSetButton.Name = "colorSetButton";
			this.colorSetButton.Size = new System.Drawing.Size(60, 24);
			this.colorSetButton.TabIndex = 2;
			this.colorSetButton.Text = "色...";
			this.colorSetButton.UseVisualStyleBackColor = true;
			this.colorSetButton.Click += new System.EventHandler(this.ColorSetButton_Click);
			// 
			// paint2CheckBox
			// 
			this.paint2CheckBox.AutoSize = true;
			this.paint2CheckBox.Location = new System.Drawing.Point(8, 48);
			this.paint2CheckBox.Name = "paint2CheckBox";
			this.paint2CheckBox.Size = new System.Drawing.Size(90, 16);
			this.paint2CheckBox.TabIndex = 3;
			this.paint2CheckBox.Text = "半分を色2";
			this.paint2CheckBox.UseVisualStyleBackColor = true;
			this.paint2CheckBox.Click += new System.EventHandler(this.Paint2CheckBox_Click);
			// 
			// color2Panel
			// 
			this.color2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.color2Panel.Location = new System.Drawing.Point(110, 46);
			this.color2Panel.Name = "color2Panel";
			this.color2Panel.Size = new System.Drawing.Size(24, 22);
			this.color2Panel.TabIndex = 4;
			// 
			// color2SetButton
			// 
			this.color2SetButton.Location = new System.Drawing.Point(140, 45);
			this.color2SetButton.Name = "color2SetButton";
			this.color2SetButton.Size = new System.Drawing.Size(60, 24);
			this.color2SetButton.TabIndex = 5;
			this.color2SetButton.Text = "色...";
			this.color2SetButton.UseVisualStyleBackColor = true;
			this.color2SetButton.Click += new System.EventHandler(this.Color2SetButton_Click);
			// 
			// chenge2Button
			// 
			this.chenge2Button.Location = new System.Drawing.Point(210, 31);
			this.chenge2Button.Name = "chenge2Button";
			this.chenge2Button.Size = new System.Drawing.Size(60, 24);
			this.chenge2Button.TabIndex = 6;
			this.chenge2Button.Text = "入替";
			this.chenge2Button.UseVisualStyleBackColor = true;
			this.chenge2Button.Click += new System.EventHandler(this.chenge2Button_Click);
			// 
			// clearCheckRadio
			// 
			this.clearCheckRadio.AutoSize = true;
			this.clearCheckRadio.Location = new System.Drawing.Point(8, 78);
			this.clearCheckRadio.Name = "clearCheckRadio";
			this.clearCheckRadio.Size = new System.Drawing.Size(60, 16);
			this.clearCheckRadio.TabIndex = 7;
			this.clearCheckRadio.Text = "透明";
			this.clearCheckRadio.UseVisualStyleBackColor = true;
			this.clearCheckRadio.Click += new System.EventHandler(this.clearCheckRadio_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.gradetionCheckBox);
			this.groupBox6.Controls.Add(this.gradetionColor1Panel);
			this.groupBox6.Controls.Add(this.picGradeColor1Button);
			this.groupBox6.Controls.Add(this.gradetionColor2Panel);
			this.groupBox6.Controls.Add(this.picGradeColor2Button);
			this.groupBox6.Controls.Add(this.chengeButton);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.gradetionDirectionComboBox);
			this.groupBox6.Controls.Add(this.gradetionpictureBox);
			this.groupBox6.Location = new System.Drawing.Point(6, 152);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(324, 150);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "グラデーション";
			// 
			// gradetionCheckBox
			// 
			this.gradetionCheckBox.AutoSize = true;
			this.gradetionCheckBox.Location = new System.Drawing.Point(8, 20);
			this.gradetionCheckBox.Name = "gradetionCheckBox";
			this.gradetionCheckBox.Size = new System.Drawing.Size(110, 16);
			this.gradetionCheckBox.TabIndex = 0;
			this.gradetionCheckBox.Text = "グラデーション";
			this.gradetionCheckBox.UseVisualStyleBackColor = true;
			this.gradetionCheckBox.Click += new System.EventHandler(this.GradetionCheckBox_Click);
			// 
			// gradetionColor1Panel
			// 
			this.gradetionColor1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionColor1Panel.Location = new System.Drawing.Point(8, 48);
			this.gradetionColor1Panel.Name = "gradetionColor1Panel";
			this.gradetionColor1Panel.Size = new System.Drawing.Size(24, 22);
			this.gradetionColor1Panel.TabIndex = 1;
			// 
			// picGradeColor1Button
			// 
			this.picGradeColor1Button.Location = new System.Drawing.Point(38, 47);
			this.picGradeColor1Button.Name = "picGradeColor1Button";
			this.picGradeColor1Button.Size = new System.Drawing.Size(60, 24);
			this.picGradeColor1Button.TabIndex = 2;
			this.picGradeColor1Button.Text = "色1...";
			this.picGradeColor1Button.UseVisualStyleBackColor = true;
			this.picGradeColor1Button.Click += new System.EventHandler(this.PicGradeColor1Button_Click);
			// 
			// gradetionColor2Panel
			// 
			this.gradetionColor2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionColor2Panel.Location = new System.Drawing.Point(8, 78);
			this.gradetionColor2Panel.Name = "gradetionColor2Panel";
			this.gradetionColor2Panel.Size = new System.Drawing.Size(24, 22);
			this.gradetionColor2Panel.TabIndex = 3;
			// 
			// picGradeColor2Button
			// 
			this.picGradeColor2Button.Location = new System.Drawing.Point(38, 77);
			this.picGradeColor2Button.Name = "picGradeColor2Button";
			this.picGradeColor2Button.Size = new System.Drawing.Size(60, 24);
			this.picGradeColor2Button.TabIndex = 4;
			this.picGradeColor2Button.Text = "色2...";
			this.picGradeColor2Button.UseVisualStyleBackColor = true;
			this.picGradeColor2Button.Click += new System.EventHandler(this.PicGradeColor2Button_Click);
			// 
			// chengeButton
			// 
			this.chengeButton.Location = new System.Drawing.Point(106, 62);
			this.chengeButton.Name = "chengeButton";
			this.chengeButton.Size = new System.Drawing.Size(60, 24);
			this.chengeButton.TabIndex = 5;
			this.chengeButton.Text = "入替";
			this.chengeButton.UseVisualStyleBackColor = true;
			this.chengeButton.Click += new System.EventHandler(this.ChengeButton_Click);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(8, 114);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(28, 12);
			this.label31.TabIndex = 6;
			this.label31.Text = "向き";
			// 
			// gradetionDirectionComboBox
			// 
			this.gradetionDirectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gradetionDirectionComboBox.Items.AddRange(new object[] {
			"横",
			"縦",
			"右下がり斜め",
			"右上がり斜め"});
			this.gradetionDirectionComboBox.Location = new System.Drawing.Point(50, 111);
			this.gradetionDirectionComboBox.Name = "gradetionDirectionComboBox";
			this.gradetionDirectionComboBox.Size = new System.Drawing.Size(120, 20);
			this.gradetionDirectionComboBox.TabIndex = 7;
			this.gradetionDirectionComboBox.SelectedIndexChanged += new System.EventHandler(this.gradetionDirectionComboBox_SelectedIndexChanged);
			// 
			// gradetionpictureBox
			// 
			this.gradetionpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionpictureBox.Location = new System.Drawing.Point(190, 20);
			this.gradetionpictureBox.Name = "gradetionpictureBox";
			this.gradetionpictureBox.Size = new System.Drawing.Size(120, 120);
			this.gradetionpictureBox.TabIndex = 8;
			this.gradetionpictureBox.TabStop = false;
			// 
			// patternTabPage
			// 
			this.patternTabPage.Controls.Add(this.patternGroupBox);
			this.patternTabPage.Location = new System.Drawing.Point(4, 22);
			this.patternTabPage.Name = "patternTabPage";
			this.patternTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.patternTabPage.Size = new System.Drawing.Size(336, 384);
			this.patternTabPage.TabIndex = 1;
			this.patternTabPage.Text = "模様";
			this.patternTabPage.UseVisualStyleBackColor = true;
			// 
			// patternGroupBox
			// 
			this.patternGroupBox.Controls.Add(this.patternCheckBox);
			this.patternGroupBox.Controls.Add(this.patternColor1Panel);
			this.patternGroupBox.Controls.Add(this.patternColor1SetButton);
			this.patternGroupBox.Controls.Add(this.patternColor2Panel);
			this.patternGroupBox.Controls.Add(this.patternColor2SetButton);
			this.patternGroupBox.Controls.Add(this.patternImgBox);
			this.patternGroupBox.Controls.Add(this.textureImgBox);
			this.patternGroupBox.Controls.Add(this.label38);
			this.patternGroupBox.Controls.Add(this.downButton);
			this.patternGroupBox.Controls.Add(this.pattSizeBar);
			this.patternGroupBox.Controls.Add(this.upButton);
			this.patternGroupBox.Controls.Add(this.label11);
			this.patternGroupBox.Controls.Add(this.rotateUpDown);
			this.patternGroupBox.Controls.Add(this.tabControl1);
			this.patternGroupBox.Location = new System.Drawing.Point(6, 6);
			this.patternGroupBox.Name = "patternGroupBox";
			this.patternGroupBox.Size = new System.Drawing.Size(324, 372);
			this.patternGroupBox.TabIndex = 0;
			this.patternGroupBox.TabStop = false;
			this.patternGroupBox.Text = "模様";
			// 
			// patternCheckBox
			// 
			this.patternCheckBox.AutoSize = true;
			this.patternCheckBox.Location = new System.Drawing.Point(8, 20);
			this.patternCheckBox.Name = "patternCheckBox";
			this.patternCheckBox.Size = new System.Drawing.Size(90, 16);
			this.patternCheckBox.TabIndex = 0;
			this.patternCheckBox.Text = "模様で塗る";
			this.patternCheckBox.UseVisualStyleBackColor = true;
			this.patternCheckBox.Click += new System.EventHandler(this.PatternCheckBox_Click);
			// 
			// patternColor1Panel
			// 
			this.patternColor1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternColor1Panel.Location = new System.Drawing.Point(8, 48);
			this.patternColor1Panel.Name = "patternColor1Panel";
			this.patternColor1Panel.Size = new System.Drawing.Size(24, 22);
			this.patternColor1Panel.TabIndex = 1;
			// 
			// patternColor1SetButton
			// 
			this.patternColor1SetButton.Location = new System.Drawing.Point(38, 47);
			this.patternColor1SetButton.Name = "patternColor1SetButton";
			this.patternColor1SetButton.Size = new System.Drawing.Size(60, 24);
			this.patternColor1SetButton.TabIndex = 2;
			this.patternColor1SetButton.Text = "色1...";
			this.patternColor1SetButton.UseVisualStyleBackColor = true;
			this.patternColor1SetButton.Click += new System.EventHandler(this.patternColor1SetButton_Click);
			// 
			// patternColor2Panel
			// 
			this.patternColor2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternColor2Panel.Location = new System.Drawing.Point(8, 78);
			this.patternColor2Panel.Name = "patternColor2Panel";
			this.patternColor2Panel.Size = new System.Drawing.Size(24, 22);
			this.patternColor2Panel.TabIndex = 3;
			// 
			// patternColor2SetButton
			// 
			this.patternColor2SetButton.Location = new System.Drawing.Point(38, 77);
			this.patternColor2SetButton.Name = "patternColor2SetButton";
			this.patternColor2SetButton.Size = new System.Drawing.Size(60, 24);
			this.patternColor2SetButton.TabIndex = 4;
			this.patternColor2SetButton.Text = "色2...";
			this.patternColor2SetButton.UseVisualStyleBackColor = true;
			this.patternColor2SetButton.Click += new System.EventHandler(this.patternColor2SetButton_Click);
			// 
			// patternImgBox
			// 
			this.patternImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternImgBox.Location = new System.Drawing.Point(230, 18);
			this.patternImgBox.Name = "patternImgBox";
			this.patternImgBox.Size = new System.Drawing.Size(80, 80);
			this.patternImgBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.patternImgBox.TabIndex = 5;
			this.patternImgBox.TabStop = false;
			// 
			// textureImgBox
			// 
			this.textureImgBox.Location = new System.Drawing.Point(230, 18);
			this.textureImgBox.Name = "textureImgBox";
			this.textureImgBox.Size = new System.Drawing.Size(80, 80);
			this.textureImgBox.TabIndex = 6;
			this.textureImgBox.TabStop = false;
			this.textureImgBox.Visible = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 113);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(40, 12);
			this.label38.TabIndex = 7;
			this.label38.Text = "大きさ";
			// 
			// downButton
			// 
			this.downButton.Location = new System.Drawing.Point(60, 108);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(28, 24);
			this.downButton.TabIndex = 8;
			this.downButton.Text = "－";
			this.downButton.UseVisualStyleBackColor = true;
			this.downButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// pattSizeBar
			// 
			this.pattSizeBar.Location = new System.Drawing.Point(92, 110);
			this.pattSizeBar.Maximum = 12;
			this.pattSizeBar.Name = "pattSizeBar";
			this.pattSizeBar.Size = new System.Drawing.Size(120, 20);
			this.pattSizeBar.TabIndex = 9;
			// 
			// upButton
			// 
			this.upButton.Location = new System.Drawing.Point(216, 108);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(28, 24);
			this.upButton.TabIndex = 10;
			this.upButton.Text = "＋";
			this.upButton.UseVisualStyleBackColor = true;
			this.upButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 143);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(28, 12);
			this.label11.TabIndex = 11;
			this.label11.Text = "回転";
			// 
			// rotateUpDown
			// 
			this.rotateUpDown.Location = new System.Drawing.Point(60, 140);
			this.rotateUpDown.Maximum = new decimal(new int[] {360, 0, 0, 0});
			this.rotateUpDown.Name = "rotateUpDown";
			this.rotateUpDown.Size = new System.Drawing.Size(60, 19);
			this.rotateUpDown.TabIndex = 12;
			this.rotateUpDown.ValueChanged += new System.EventHandler(this.RotateUpDown_ValueChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(8, 170);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(308, 194);
			this.tabControl1.TabIndex = 13;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.patternListBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(300, 168);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "0-99";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// patternListBox
			// 
			this.patternListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox.HideSelection = false;
			this.patternListBox.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			new System.Windows.Forms.ListViewItem("0", 0),
			new System.Windows.Forms.ListViewItem("1", 1),
			new System.Windows.Forms.ListViewItem("2", 2),
			new System.Windows.Forms.ListViewItem("3", 3)});
			this.patternListBox.LargeImageList = this.imagePatList;
			this.patternListBox.Location = new System.Drawing.Point(0, 0);
			this.patternListBox.MultiSelect = false;
			this.patternListBox.Name = "patternListBox";
			this.patternListBox.Size = new System.Drawing.Size(300, 168);
			this.patternListBox.TabIndex = 0;
			this.patternListBox.UseCompatibleStateImageBehavior = false;
			this.patternListBox.Click += new System.EventHandler(this.PatternListBox_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.patternListBox2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(300, 168);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "100-199";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// patternListBox2
			// 
			this.patternListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox2.HideSelection = false;
			this.patternListBox2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			new System.Windows.Forms.ListViewItem("100", 4),
			new System.Windows.Forms.ListViewItem("101", 5),
			new System.Windows.Forms.ListViewItem("102", 6),
			new System.Windows.Forms.ListViewItem("103", 7)});
			this.patternListBox2.LargeImageList = this.imagePatList;
			this.patternListBox2.Location = new System.Drawing.Point(0, 0);
			this.patternListBox2.MultiSelect = false;
			this.patternListBox2.Name = "patternListBox2";
			this.patternListBox2.Size = new System.Drawing.Size(300, 168);
			this.patternListBox2.TabIndex = 0;
			this.patternListBox2.UseCompatibleStateImageBehavior = false;
			this.patternListBox2.Click += new System.EventHandler(this.PatternListBox2_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.patternListBox3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(300, 168);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "200-299";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// patternListBox3
			// 
			this.patternListBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox3.HideSelection = false;
			this.patternListBox3.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			new System.Windows.Forms.ListViewItem("200", 8),
			new System.Windows.Forms.ListViewItem("201", 9),
			new System.Windows.Forms.ListViewItem("202", 10),
			new System.Windows.Forms.ListViewItem("203", 11)});
			this.patternListBox3.LargeImageList = this.imagePatList;
			this.patternListBox3.Location = new System.Drawing.Point(0, 0);
			this.patternListBox3.MultiSelect = false;
			this.patternListBox3.Name = "patternListBox3";
			this.patternListBox3.Size = new System.Drawing.Size(300, 168);
			this.patternListBox3.TabIndex = 0;
			this.patternListBox3.UseCompatibleStateImageBehavior = false;
			this.patternListBox3.Click += new System.EventHandler(this.PatternListBox3_Click);
			// 
			// shadowTabPage
			// 
			this.shadowTabPage.Controls.Add(this.shadowRadio);
			this.shadowTabPage.Controls.Add(this.label5);
			this.shadowTabPage.Controls.Add(this.shadowPosNumeric);
			this.shadowTabPage.Controls.Add(this.label18);
			this.shadowTabPage.Controls.Add(this.plotPanel);
			this.shadowTabPage.Controls.Add(this.label7);
			this.shadowTabPage.Controls.Add(this.minusButton);
			this.shadowTabPage.Controls.Add(this.translusentProgressBar);
			this.shadowTabPage.Controls.Add(this.plusButton);
			this.shadowTabPage.Controls.Add(this.label8);
			this.shadowTabPage.Controls.Add(this.shadowColorPanel);
			this.shadowTabPage.Location = new System.Drawing.Point(4, 22);
			this.shadowTabPage.Name = "shadowTabPage";
			this.shadowTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.shadowTabPage.Size = new System.Drawing.Size(336, 384);
			this.shadowTabPage.TabIndex = 2;
			this.shadowTabPage.Text = "影";
			this.shadowTabPage.UseVisualStyleBackColor = true;
			// 
			// shadowRadio
			// 
			this.shadowRadio.AutoSize = true;
			this.shadowRadio.Location = new System.Drawing.Point(8, 12);
			this.shadowRadio.Name = "shadowRadio";
			this.shadowRadio.Size = new System.Drawing.Size(90, 16);
			this.shadowRadio.TabIndex = 0;
			this.shadowRadio.Text = "影を付ける";
			this.shadowRadio.UseVisualStyleBackColor = true;
			this.shadowRadio.Click += new System.EventHandler(this.ShadowRadio_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 44);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 12);
			this.label5.TabIndex = 1;
			this.label5.Text = "大きさ";
			// 
			// shadowPosNumeric
			// 
			this.shadowPosNumeric.DecimalPlaces = 1;
			this.shadowPosNumeric.Increment = new decimal(new int[] {5, 0, 0, 65536});
			this.shadowPosNumeric.Location = new System.Drawing.Point(70, 41);
			this.shadowPosNumeric.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.shadowPosNumeric.Minimum = new decimal(new int[] {5, 0, 0, 65536});
			this.shadowPosNumeric.Name = "shadowPosNumeric";
			this.shadowPosNumeric.Size = new System.Drawing.Size(60, 19);
			this.shadowPosNumeric.TabIndex = 2;
			this.shadowPosNumeric.ValueChanged += new System.EventHandler(this.shadowPosNumeric_ValueChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 76);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(28, 12);
			this.label18.TabIndex = 3;
			this.label18.Text = "方向";
			// 
			// plotPanel
			// 
			this.plotPanel.Controls.Add(this.LupLabel);
			this.plotPanel.Controls.Add(this.upLabel);
			this.plotPanel.Controls.Add(this.RupLabel);
			this.plotPanel.Controls.Add(this.LdownLabel);
			this.plotPanel.Controls.Add(this.downLabel);
			this.plotPanel.Controls.Add(this.RdownLabel);
			this.plotPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.plotPanel.Location = new System.Drawing.Point(70, 72);
			this.plotPanel.Name = "plotPanel";
			this.plotPanel.Size = new System.Drawing.Size(142, 142);
			this.plotPanel.TabIndex = 4;
			// 
			// LupLabel
			// 
			this.LupLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.LupLabel.ImageList = this.buttonImageList;
			this.LupLabel.ImageIndex = 2;
			this.LupLabel.Location = new System.Drawing.Point(6, 6);
			this.LupLabel.Name = "LupLabel";
			this.LupLabel.Size = new System.Drawing.Size(40, 40);
			this.LupLabel.TabIndex = 0;
			this.LupLabel.Text = "左上";
			this.LupLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.LupLabel.Click += new System.EventHandler(this.LupLabel_Click);
			// 
			// upLabel
			// 
			this.upLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.upLabel.ImageList = this.buttonImageList;
			this.upLabel.ImageIndex = 0;
			this.upLabel.Location = new System.Drawing.Point(50, 6);
			this.upLabel.Name = "upLabel";
			this.upLabel.Size = new System.Drawing.Size(40, 40);
			this.upLabel.TabIndex = 1;
			this.upLabel.Text = "上";
			this.upLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.upLabel.Click += new System.EventHandler(this.UpLabel_Click);
			// 
			// RupLabel
			// 
			this.RupLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.RupLabel.ImageList = this.buttonImageList;
			this.RupLabel.ImageIndex = 3;
			this.RupLabel.Location = new System.Drawing.Point(94, 6);
			this.RupLabel.Name = "RupLabel";
			this.RupLabel.Size = new System.Drawing.Size(40, 40);
			this.RupLabel.TabIndex = 2;
			this.RupLabel.Text = "右上";
			this.RupLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.RupLabel.Click += new System.EventHandler(this.RupLabel_Click);
			// 
			// LdownLabel
			// 
			this.LdownLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.LdownLabel.ImageList = this.buttonImageList;
			this.LdownLabel.ImageIndex = 4;
			this.LdownLabel.Location = new System.Drawing.Point(6, 94);
			this.LdownLabel.Name = "LdownLabel";
			this.LdownLabel.Size = new System.Drawing.Size(40, 40);
			this.LdownLabel.TabIndex = 3;
			this.LdownLabel.Text = "左下";
			this.LdownLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.LdownLabel.Click += new System.EventHandler(this.LdownLabel_Click);
			// 
			// downLabel
			// 
			this.downLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.downLabel.ImageList = this.buttonImageList;
			this.downLabel.ImageIndex = 1;
			this.downLabel.Location = new System.Drawing.Point(50, 94);
			this.downLabel.Name = "downLabel";
			this.downLabel.Size = new System.Drawing.Size(40, 40);
			this.downLabel.TabIndex = 4;
			this.downLabel.Text = "下";
			this.downLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.downLabel.Click += new System.EventHandler(this.DownLabel_Click);
			// 
			// RdownLabel
			// 
			this.RdownLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.RdownLabel.ImageList = this.buttonImageList;
			this.RdownLabel.ImageIndex = 11;
			this.RdownLabel.Location = new System.Drawing.Point(94, 94);
			this.RdownLabel.Name = "RdownLabel";
			this.RdownLabel.Size = new System.Drawing.Size(40, 40);
			this.RdownLabel.TabIndex = 5;
			this.RdownLabel.Text = "右下";
			this.RdownLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.RdownLabel.Click += new System.EventHandler(this.RdownLabel_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 230);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 12);
			this.label7.TabIndex = 5;
			this.label7.Text = "透過度";
			// 
			// minusButton
			// 
			this.minusButton.Location = new System.Drawing.Point(70, 225);
			this.minusButton.Name = "minusButton";
			this.minusButton.Size = new System.Drawing.Size(28, 24);
			this.minusButton.TabIndex = 6;
			this.minusButton.Text = "－";
			this.minusButton.UseVisualStyleBackColor = true;
			this.minusButton.Click += new System.EventHandler(this.MinusButton_Click);
			// 
			// translusentProgressBar
			// 
			this.translusentProgressBar.Location = new System.Drawing.Point(102, 227);
			this.translusentProgressBar.Maximum = 192;
			this.translusentProgressBar.Minimum = 32;
			this.translusentProgressBar.Name = "translusentProgressBar";
			this.translusentProgressBar.Size = new System.Drawing.Size(100, 20);
			this.translusentProgressBar.TabIndex = 7;
			this.translusentProgressBar.Value = 128;
			// 
			// plusButton
			// 
			this.plusButton.Location = new System.Drawing.Point(206, 225);
			this.plusButton.Name = "plusButton";
			this.plusButton.Size = new System.Drawing.Size(28, 24);
			this.plusButton.TabIndex = 8;
			this.plusButton.Text = "＋";
			this.plusButton.UseVisualStyleBackColor = true;
			this.plusButton.Click += new System.EventHandler(this.PlusButton_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 262);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(40, 12);
			this.label8.TabIndex = 9;
			this.label8.Text = "影の色";
			// 
			// shadowColorPanel
			// 
			this.shadowColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shadowColorPanel.Location = new System.Drawing.Point(70, 258);
			this.shadowColorPanel.Name = "shadowColorPanel";
			this.shadowColorPanel.Size = new System.Drawing.Size(24, 22);
			this.shadowColorPanel.TabIndex = 10;
			// 
			// imagePatList
			// 
			this.imagePatList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imagePatList.ImageSize = new System.Drawing.Size(16, 16);
			this.imagePatList.TransparentColor = System.Drawing.Color.Transparent;
			System.Drawing.Image pattern = new System.Drawing.Bitmap(typeof(Form1), "pattern.png");
			this.imagePatList.Images.AddRange(new System.Drawing.Image[] {
			pattern, pattern, pattern, pattern, pattern, pattern, pattern, pattern, pattern, pattern, pattern, pattern});
			// 
			// buttonImageList
			// 
			this.buttonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.buttonImageList.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonImageList.TransparentColor = System.Drawing.Color.Transparent;
			System.Drawing.Image direction = new System.Drawing.Bitmap(typeof(Form1), "direction.png");
			System.Drawing.Image directionSelected = new System.Drawing.Bitmap(typeof(Form1), "directionSelected.png");
			this.buttonImageList.Images.AddRange(new System.Drawing.Image[] {
			direction, direction, direction, direction, direction, direction,
			directionSelected, directionSelected, directionSelected, directionSelected, directionSelected, directionSelected});
			// 
			// picSaveFileDialog
			// 
			this.picSaveFileDialog.DefaultExt = "png";
			this.picSaveFileDialog.Filter = "PNG (*.png)|*.png";
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1240, 900);
			this.Controls.Add(this.toolPanel);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "Form1";
			this.Text = "矢印デザイン";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.panel.ResumeLayout(false);
			this.toolPanel.ResumeLayout(false);
			this.toolPanel.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.colorTabPage.ResumeLayout(false);
			this.colorTabPage.PerformLayout();
			this.colorGroupBox.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.patternTabPage.ResumeLayout(false);
			this.patternGroupBox.ResumeLayout(false);
			this.patternGroupBox.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.shadowTabPage.ResumeLayout(false);
			this.shadowTabPage.PerformLayout();
			this.plotPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.drawShowBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arrowDrawPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.roundNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.distansNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftWidthNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftHeightNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shaftEdgeNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TBLongNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tiltBNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lineWidthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gradetionpictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textureImgBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shadowPosNumeric)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#endregion


		/// <summary>
		/// Puts the starting design into the controls: arrow type 0, a 20 × 10 mm shaft, a 20 × 20
		/// mm head, a 0.5 mm black outline, a white fill with a silver second colour, pattern image
		/// 0 and a half-transparent black shadow. No gradient direction is selected here.
		/// </summary>
		public void InitializeObject() {

			//矢印タイプ
			arrowTypeCombo.SelectedIndex = 0;

			rotateNumericUpDown.Value = 0;
			shaftWidthNumeric.Value = 20;
			shaftHeightNumeric.Value = 10;
			edgeCheck.Checked = false;
			shaftEdgeNumeric.Value = 10;
			// 0 is the minimum of roundNumericUpDown; InitializeData stores it as 0.05.
			roundNumericUpDown.Value = 0;
			//矢じり
			widthNumeric.Value = 20;
			heightNumeric.Value = 20;
			TBLongNumericUpDown.Value = 0;
			tiltBNumericUpDown.Value = 0;
			lineCheckBox.Checked = true;
			// This lies within lineWidthNumericUpDown's range of 0.1 to 10.
			lineWidthNumericUpDown.Value = 0.5m;
			lineColorPanel.BackColor = Color.Black;
			paintCheckBox.Checked = true;
			paint2CheckBox.Checked = false;
			colorPanel.BackColor = Color.White;
			color2Panel.BackColor = Color.Silver;
			patternCheckBox.Checked = false;
			patternColor1Panel.BackColor = Color.White;
			patternColor2Panel.BackColor = Color.Black;
			// Image 0 matches pattern number 0, which InitializeData stores.
			patternImgBox.Image = imagePatList.Images[0];
			// pattSizeBar runs from 0 to 12.
			pattSizeBar.Value = 0;
			rotateUpDown.Value = 0;
			
			gradetionCheckBox.Checked = false;
			gradetionColor1Panel.BackColor = Color.White;
			gradetionColor2Panel.BackColor = Color.Black;
			shadowRadio.Checked = false;
			arrowData.shadowDirection = 2;
			shadowPosNumeric.Value = 1.5m;
			// Alpha 128 out of 255 is half transparent. It equals the default of
			// translusentProgressBar, whose range is 32 to 192.
			shadowColorPanel.BackColor = Color.FromArgb(128,0,0,0);

		}

		/// <summary>
		/// Copies every control value into arrowData and sets the fields without a control of their
		/// own to fixed values: clearEnabled false, colorPanel_A 255, patternNo 0, pattSize 0.4,
		/// patClearEnabled false and shadowDirection 2. It then derives the bounding corners and
		/// the square size of arrowDrawPicture. pattRotate is not written here, and decimal control
		/// values are cast to float.
		/// </summary>
		public void InitializeData() {
			//マスターデータ
			arrowData.type = arrowTypeCombo.SelectedIndex;
			arrowData.rotate = (float)rotateNumericUpDown.Value;
			arrowData.width = (float)widthNumeric.Value;
			arrowData.height = (float)heightNumeric.Value;
			arrowData.tipBackSize = (float)TBLongNumericUpDown.Value;
			arrowData.backtilt = (float)tiltBNumericUpDown.Value;
			arrowData.shaftWidth = (float)shaftWidthNumeric.Value;
			arrowData.shaftHeight = (float)shaftHeightNumeric.Value;
			arrowData.edgeEnabled = edgeCheck.Checked;
			arrowData.shaftEdge = (float)shaftEdgeNumeric.Value;
			arrowData.shaftR = (float)roundNumericUpDown.Value;
			// Example: a control value of 0 is stored as 0.05, while 0.5 passes through as it is.
			if(arrowData.shaftR <= 0){
				arrowData.shaftR = 0.05f; // ０ではｎｕｌｌの例外が発生するため
			}
			arrowData.distans = (float)distansNumeric.Value;
			arrowData.lineEnabled = lineCheckBox.Checked;
			arrowData.lineWidth = (float)lineWidthNumericUpDown.Value;
			arrowData.lineColorPanel_R = lineColorPanel.BackColor.R;
			arrowData.lineColorPanel_G = lineColorPanel.BackColor.G;
			arrowData.lineColorPanel_B = lineColorPanel.BackColor.B;
			arrowData.paintEnabled = paintCheckBox.Checked;
			arrowData.clearEnabled = false;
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
			arrowData.pattSize = 0.4f;
			arrowData.patClearEnabled = false;
			arrowData.patternColor1Panel_R = patternColor1Panel.BackColor.R;
			arrowData.patternColor1Panel_G = patternColor1Panel.BackColor.G;
			arrowData.patternColor1Panel_B = patternColor1Panel.BackColor.B;
			arrowData.patternColor2Panel_R = patternColor2Panel.BackColor.R;
			arrowData.patternColor2Panel_G = patternColor2Panel.BackColor.G;
			arrowData.patternColor2Panel_B = patternColor2Panel.BackColor.B;
			arrowData.gradetionEnabled = gradetionCheckBox.Checked;
			// SelectedIndex is -1 while no item is selected, and InitializeObject selects none.
			arrowData.gradetionDirection = gradetionDirectionComboBox.SelectedIndex;
			arrowData.gradetionColor1Panel_R = gradetionColor1Panel.BackColor.R;
			arrowData.gradetionColor1Panel_G = gradetionColor1Panel.BackColor.G;
			arrowData.gradetionColor1Panel_B = gradetionColor1Panel.BackColor.B;
			arrowData.gradetionColor2Panel_R = gradetionColor2Panel.BackColor.R;
			arrowData.gradetionColor2Panel_G = gradetionColor2Panel.BackColor.G;
			arrowData.gradetionColor2Panel_B = gradetionColor2Panel.BackColor.B;
			arrowData.shadowEnabled = shadowRadio.Checked;
			// A fresh record starts with the shadow to the lower right.
			arrowData.shadowDirection = 2; //2:RDは、決め打ち
			arrowData.shadowSize = (float)shadowPosNumeric.Value;
			arrowData.shadowColorPanel_A = shadowColorPanel.BackColor.A;
			arrowData.shadowColorPanel_R = shadowColorPanel.BackColor.R;
			arrowData.shadowColorPanel_G = shadowColorPanel.BackColor.G;
			arrowData.shadowColorPanel_B = shadowColorPanel.BackColor.B;
			//結果
			arrowData.LU = new PointF(0 , 0);
			// The box is as tall as the taller of head and shaft. With the defaults, height 20 >
			// shaftHeight 10, so LD = (0, 20), RD = (40, 20) and RU = (40, 0), since the width is
			// shaftWidth + width = 20 + 20.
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
			// With the defaults: 78.74 + 2 * 1.97 ≈ 82.68, cast to 82 pixels.
			arrowDrawPicture.Height = (int)((arrowData.height * adjust) + ((arrowData.lineWidth * adjust) * 2));
			//正方形にする
			if(arrowDrawPicture.Width > arrowDrawPicture.Height) {
				arrowDrawPicture.Height = arrowDrawPicture.Width;
			} else {
				arrowDrawPicture.Width = arrowDrawPicture.Height;
			}
		}

		/// <summary>
		/// Refreshes arrowData from the controls without losing the fields that only event handlers
		/// set. It then shows the chosen pattern image and rebuilds the recoloured texture. Because
		/// it reruns InitializeData, it also recomputes the bounding corners and resizes
		/// arrowDrawPicture.
		/// </summary>
		public void ObjectToData() {
			//コントロールの値をデーターへ
			// InitializeData copies every control and sizes the canvas; what only the handlers
			// store (fill alpha, transparency, shadow direction, pattern number, size, rotation
			// and the pattern flag that a pattern list click sets) is kept as it was.
			ArrowData keep = arrowData;
			// keep is a full copy because ArrowData is a struct, so the resets in InitializeData
			// cannot reach it.
			InitializeData();
			arrowData.colorPanel_A = keep.colorPanel_A;
			arrowData.clearEnabled = keep.clearEnabled;
			arrowData.shadowDirection = keep.shadowDirection;
			arrowData.patternEnabled = keep.patternEnabled;
			arrowData.patternNo = keep.patternNo;
			arrowData.pattSize = keep.pattSize;
			arrowData.pattRotate = keep.pattRotate;

			//模様の画像 0～99：patternListBox、100～199：patternListBox2、200～299：patternListBox3
			ListView patternList = patternListBox;
			// Example: patternNo 102 selects patternListBox2, row 2, whose item "102" uses image
			// 6. Each list is built with four items, so only rows 0 to 3 exist in each band, and a
			// larger row makes the Items indexer throw.
			int row = arrowData.patternNo;
			if(arrowData.patternNo > 199){
				patternList = patternListBox3;
				row -= 200;
			} else if(arrowData.patternNo > 99){
				patternList = patternListBox2;
				row -= 100;
			}
			patternImgBox.Image = imagePatList.Images[patternList.Items[row].ImageIndex];

			//模様の白を色1、黒を色2に置き換えたものをテクスチャーとする
			ColorMap[] colorMap = { new ColorMap(), new ColorMap() };
			// Remapping replaces only exact pure white and pure black pixels; every other colour
			// in the pattern passes through unchanged.
			colorMap[0].OldColor = Color.FromArgb(255, 255, 255);
			colorMap[0].NewColor = patternColor1Panel.BackColor;
			colorMap[1].OldColor = Color.FromArgb(0, 0, 0);
			colorMap[1].NewColor = patternColor2Panel.BackColor;
			ImageAttributes attributes = new ImageAttributes();
			attributes.SetRemapTable(colorMap);
			// The texture is the same size as the pattern image, 16 × 16 for imagePatList entries,
			// and it is drawn one to one, so no scaling occurs.
			Bitmap texture = new Bitmap(patternImgBox.Image.Width, patternImgBox.Image.Height);
			Graphics g = Graphics.FromImage(texture);
			g.DrawImage(patternImgBox.Image, new Rectangle(0, 0, texture.Width, texture.Height),
				0, 0, texture.Width, texture.Height, GraphicsUnit.Pixel, attributes);
			g.Dispose();
			// The recoloured texture is held in the hidden textureImgBox.
			textureImgBox.Image = texture;
		}

		/// <summary>
		/// Sets up page setup on printDocument as A4 landscape with zero left and top margins. It
		/// binds the print preview form to the same document and shows the default paper source
		/// name from the print dialog's printer settings.
		/// </summary>
		public void InitializeView() {
			//ページ設定
			pageSetupDialog.Document = printDocument;
			// A4 landscape is 297 × 210 mm, the frame GridDraw draws.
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
