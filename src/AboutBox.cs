using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Arrow
{
	/// <summary>
	/// バージョン情報ボックス。表示する値はアセンブリの属性から取る
	/// </summary>
	public class AboutBox : Form
	{
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Label copyrightLabel;
		/// <summary>
		/// okButton is both AcceptButton and CancelButton and returns DialogResult.OK, so Enter,
		/// Esc and a click all close the box with OK.
		/// </summary>
		private System.Windows.Forms.Button okButton;

		public AboutBox()
		{
			InitializeComponent();

			Assembly assembly = Assembly.GetExecutingAssembly();
			titleLabel.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
			versionLabel.Text = "バージョン " + assembly.GetName().Version.ToString();
			copyrightLabel.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(16, 16);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(280, 20);
			this.titleLabel.TabIndex = 0;
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(16, 44);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(280, 20);
			this.versionLabel.TabIndex = 1;
			// 
			// copyrightLabel
			// 
			this.copyrightLabel.Location = new System.Drawing.Point(16, 72);
			this.copyrightLabel.Name = "copyrightLabel";
			this.copyrightLabel.Size = new System.Drawing.Size(280, 20);
			this.copyrightLabel.TabIndex = 2;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(216, 104);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 26);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(312, 142);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
