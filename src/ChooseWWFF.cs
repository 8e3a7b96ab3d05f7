/*
 * Lists the lines of FFareas.txt and hands the chosen one back through the static SelectedText,
 * which the caller reads after an OK close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WWFF_Logger
{
	/// <summary>
	/// Lists the lines of FFareas.txt. OK with a line chosen puts it in SelectedText.
	/// </summary>
	public class ChooseWWFF : Form
	{
		public static string SelectedText = "";
		
		private System.Windows.Forms.ListBox listBoxFFs;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		
		public ChooseWWFF()
		{
			InitializeComponent();
			if (File.Exists(WWFF_Logger.fileFFs))
				this.listBoxFFs.Items.AddRange(File.ReadAllLines(WWFF_Logger.fileFFs));
		}
		
		void buttonOK_Click(object sender, EventArgs e)
		{
			// With nothing selected, OK does nothing and the dialog stays open; Cancel closes it
			// through its DialogResult.
			if (this.listBoxFFs.SelectedItem != null) {
				SelectedText = this.listBoxFFs.SelectedItem.ToString();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		
		private void InitializeComponent()
		{
			this.listBoxFFs = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxFFs
			// 
			this.listBoxFFs.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxFFs.Location = new System.Drawing.Point(12, 12);
			this.listBoxFFs.Name = "listBoxFFs";
			this.listBoxFFs.Size = new System.Drawing.Size(460, 300);
			this.listBoxFFs.TabIndex = 0;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(316, 325);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 25);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(397, 325);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// ChooseWWFF
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 362);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listBoxFFs);
			this.Name = "ChooseWWFF";
			this.Text = "Choose WWFF";
			this.ResumeLayout(false);
		}
	}
}
