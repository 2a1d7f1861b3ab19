namespace BralaVik
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.CreateSetup = new System.Windows.Forms.Button();
			this.NameBox = new System.Windows.Forms.TextBox();
			this.CreditButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.ResultsButton = new System.Windows.Forms.Button();
			this.DebitButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.SaveAsLabel = new System.Windows.Forms.Label();
			this.amountbox = new System.Windows.Forms.TextBox();
			this.amount = new System.Windows.Forms.Label();
			this.TestLabel = new System.Windows.Forms.Label();
			this.VoidButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// CreateSetup
			// 
			this.CreateSetup.Location = new System.Drawing.Point(11, 88);
			this.CreateSetup.Name = "CreateSetup";
			this.CreateSetup.Size = new System.Drawing.Size(143, 23);
			this.CreateSetup.TabIndex = 0;
			this.CreateSetup.Text = "Create/Load Setup";
			this.CreateSetup.UseVisualStyleBackColor = true;
			this.CreateSetup.Click += new System.EventHandler(this.CreateSetup_Click);
			// 
			// NameBox
			// 
			this.NameBox.Location = new System.Drawing.Point(12, 62);
			this.NameBox.Name = "NameBox";
			this.NameBox.Size = new System.Drawing.Size(285, 20);
			this.NameBox.TabIndex = 1;
			// 
			// CreditButton
			// 
			this.CreditButton.Location = new System.Drawing.Point(160, 155);
			this.CreditButton.Name = "CreditButton";
			this.CreditButton.Size = new System.Drawing.Size(137, 23);
			this.CreditButton.TabIndex = 3;
			this.CreditButton.Text = "Credit Sale";
			this.CreditButton.UseVisualStyleBackColor = true;
			this.CreditButton.Click += new System.EventHandler(this.CreditButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 194);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 4;
			// 
			// ResultsButton
			// 
			this.ResultsButton.Location = new System.Drawing.Point(11, 210);
			this.ResultsButton.Name = "ResultsButton";
			this.ResultsButton.Size = new System.Drawing.Size(143, 23);
			this.ResultsButton.TabIndex = 6;
			this.ResultsButton.Text = "View Last Test Results";
			this.ResultsButton.UseVisualStyleBackColor = true;
			this.ResultsButton.Click += new System.EventHandler(this.ResultsButton_Click);
			// 
			// DebitButton
			// 
			this.DebitButton.Location = new System.Drawing.Point(160, 184);
			this.DebitButton.Name = "DebitButton";
			this.DebitButton.Size = new System.Drawing.Size(137, 23);
			this.DebitButton.TabIndex = 7;
			this.DebitButton.Text = "Debit Sale";
			this.DebitButton.UseVisualStyleBackColor = true;
			this.DebitButton.Click += new System.EventHandler(this.DebitButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(12, 12);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(142, 23);
			this.saveButton.TabIndex = 8;
			this.saveButton.Text = "Save As...";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// SaveAsLabel
			// 
			this.SaveAsLabel.AutoSize = true;
			this.SaveAsLabel.Location = new System.Drawing.Point(12, 42);
			this.SaveAsLabel.Name = "SaveAsLabel";
			this.SaveAsLabel.Size = new System.Drawing.Size(120, 13);
			this.SaveAsLabel.TabIndex = 9;
			this.SaveAsLabel.Text = "Setup will be saved to...";
			// 
			// amountbox
			// 
			this.amountbox.Location = new System.Drawing.Point(75, 155);
			this.amountbox.Name = "amountbox";
			this.amountbox.Size = new System.Drawing.Size(79, 20);
			this.amountbox.TabIndex = 10;
			// 
			// amount
			// 
			this.amount.AutoSize = true;
			this.amount.Location = new System.Drawing.Point(26, 155);
			this.amount.Name = "amount";
			this.amount.Size = new System.Drawing.Size(43, 13);
			this.amount.TabIndex = 11;
			this.amount.Text = "Amount";
			// 
			// TestLabel
			// 
			this.TestLabel.AutoSize = true;
			this.TestLabel.Location = new System.Drawing.Point(26, 127);
			this.TestLabel.Name = "TestLabel";
			this.TestLabel.Size = new System.Drawing.Size(210, 13);
			this.TestLabel.TabIndex = 12;
			this.TestLabel.Text = "Run a test transaction to validate the setup";
			// 
			// VoidButton
			// 
			this.VoidButton.Location = new System.Drawing.Point(11, 252);
			this.VoidButton.Name = "VoidButton";
			this.VoidButton.Size = new System.Drawing.Size(143, 23);
			this.VoidButton.TabIndex = 13;
			this.VoidButton.Text = "Void Last Test";
			this.VoidButton.UseVisualStyleBackColor = true;
			this.VoidButton.Click += new System.EventHandler(this.VoidButton_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(307, 287);
			this.Controls.Add(this.VoidButton);
			this.Controls.Add(this.TestLabel);
			this.Controls.Add(this.amount);
			this.Controls.Add(this.amountbox);
			this.Controls.Add(this.SaveAsLabel);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.DebitButton);
			this.Controls.Add(this.ResultsButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CreditButton);
			this.Controls.Add(this.NameBox);
			this.Controls.Add(this.CreateSetup);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "CIPCMD Setup Maker";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button CreateSetup;
		private System.Windows.Forms.TextBox NameBox;
		private System.Windows.Forms.Button CreditButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button ResultsButton;
		private System.Windows.Forms.Button DebitButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Label SaveAsLabel;
		private System.Windows.Forms.TextBox amountbox;
		private System.Windows.Forms.Label amount;
		private System.Windows.Forms.Label TestLabel;
		private System.Windows.Forms.Button VoidButton;
	}
}
