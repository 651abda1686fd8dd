/*
 * Shows a print preview of a caller-supplied document, with labels for paper source and
 * orientation, a copy count, and Print and Cancel buttons that close the dialog with OK or Cancel.
 * The caller must set printPreviewControl.Document before showing the form. It then fills the
 * public labels and reads the public copy count. OnVisibleChanged saves the document's print
 * controller on show and restores it on hide.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Arrow
{
	/// <summary>
	/// 印刷プレビュー画面と印刷ボタンをもつフォーム
	/// </summary>
	public class Form2 : Form
	{
		public System.Windows.Forms.PrintPreviewControl printPreviewControl;
		public System.Windows.Forms.Label casseteLabel;
		public System.Windows.Forms.Label label10;
		/// <summary>
		/// Designer limits keep this between 1 and 99, starting at 1.
		/// </summary>
		public System.Windows.Forms.NumericUpDown copiesNumericUpDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button printButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// The document's print controller from before the preview. Mono's PrintPreviewControl
		/// replaces it with its preview controller and does not put it back, so that a later
		/// Print() would only draw another preview; it is put back when this form closes.
		/// </summary>
		private System.Drawing.Printing.PrintController documentController;

		public Form2()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Dereferences Document in both branches, so it throws if no document was assigned.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				documentController = printPreviewControl.Document.PrintController;
			}
			else
			{
				printPreviewControl.Document.PrintController = documentController;
			}
			// Runs after the restore, so VisibleChanged handlers already see the original
			// controller.
			base.OnVisibleChanged(e);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
			this.label1 = new System.Windows.Forms.Label();
			this.casseteLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.copiesNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.printButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// printPreviewControl
			// 
			this.printPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.printPreviewControl.Location = new System.Drawing.Point(0, 0);
			this.printPreviewControl.Name = "printPreviewControl";
			this.printPreviewControl.Size = new System.Drawing.Size(800, 520);
			this.printPreviewControl.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 538);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "給紙：";
			// 
			// casseteLabel
			// 
			this.casseteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.casseteLabel.Location = new System.Drawing.Point(60, 536);
			this.casseteLabel.Name = "casseteLabel";
			this.casseteLabel.Size = new System.Drawing.Size(160, 16);
			this.casseteLabel.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(230, 538);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "向き：";
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.Location = new System.Drawing.Point(278, 536);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 16);
			this.label10.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(330, 538);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "部数：";
			// 
			// copiesNumericUpDown
			// 
			this.copiesNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.copiesNumericUpDown.Location = new System.Drawing.Point(378, 535);
			this.copiesNumericUpDown.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.copiesNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.copiesNumericUpDown.Name = "copiesNumericUpDown";
			this.copiesNumericUpDown.Size = new System.Drawing.Size(50, 19);
			this.copiesNumericUpDown.TabIndex = 6;
			this.copiesNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// printButton
			// 
			this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.printButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.printButton.Location = new System.Drawing.Point(600, 530);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(90, 28);
			this.printButton.TabIndex = 7;
			this.printButton.Text = "印刷";
			this.printButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(698, 530);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(90, 28);
			this.cancelButton.TabIndex = 8;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// Form2
			// 
			this.AcceptButton = this.printButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(800, 570);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.printButton);
			this.Controls.Add(this.copiesNumericUpDown);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.casseteLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.printPreviewControl);
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印刷プレビュー";
			((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
