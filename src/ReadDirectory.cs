/*
 * Lets the user pick a file, then scans each comma-separated line for its first field that passes
 * the reference check without the list. It writes that reference in standard form, with the next
 * field as the name, to FFareas.txt and shows the count in the label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WWFF_logger;

namespace WWFF_Logger
{
	/// <summary>
	/// Imports a WWFF directory file (comma-separated, a header line) into FFareas.txt, one line
	/// "REFERENCE NAME" each, for ChooseWWFF.
	/// </summary>
	public class ReadDirectory : Form
	{
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		
		public ReadDirectory()
		{
			InitializeComponent();
		}
		
		void buttonRead_Click(object sender, EventArgs e)
		{
			// Clears the previous choice so the dialog starts empty.
			this.openFileDialog1.FileName = "";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
				ImportFile(this.openFileDialog1.FileName);
		}
		
		/// <summary>
		/// The first field of a line that is a reference, and the field after it as the name.
		/// </summary>
		public void ImportFile(string fil)
		{
			List<string> areas = new List<string>();
			try {
				foreach (string line in File.ReadAllLines(fil)) {
					string[] fields = line.Split(',');
					// A header line has no reference, so it adds nothing; in x,ONFF-12,Two the
					// second field matches, giving ONFF-0012 Two.
					for (int i = 0; i < fields.Length; i++) {
						CheckRetur retur = Functions.checkValidWWFF(fields[i].Trim().Trim('"'), false);
						if (retur.bolRetur) {
							string name = i + 1 < fields.Length ? fields[i + 1].Trim().Trim('"') : "";
							areas.Add(retur.stRetur + " " + name);
							break;
						}
					}
				}
			} catch (IOException ex) {
				Console.WriteLine("Error on file {0}", fil);
				Console.WriteLine(ex.Message);
			}
			// A failed read throws before any line is added, so it too leaves the old FFareas.txt
			// in place.
			if (areas.Count == 0) {
				this.labelResult.Text = "No WWFF areas found; FFareas.txt not changed";
				return;
			}
			File.WriteAllLines(WWFF_Logger.fileFFs, areas.ToArray());
			this.labelResult.Text = areas.Count + " WWFF areas written to FFareas.txt";
		}
		
		private void InitializeComponent()
		{
			this.buttonRead = new System.Windows.Forms.Button();
			this.labelResult = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(12, 12);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(200, 30);
			this.buttonRead.TabIndex = 0;
			this.buttonRead.Text = "Read WWFF directory file";
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// labelResult
			// 
			this.labelResult.Location = new System.Drawing.Point(12, 55);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(360, 20);
			this.labelResult.TabIndex = 1;
			this.labelResult.Text = "";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "WWFF directory (*.csv)|*.csv|All files (*.*)|*.*";
			// 
			// ReadDirectory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 90);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.buttonRead);
			this.Name = "ReadDirectory";
			this.Text = "Import WWFF list";
			this.ResumeLayout(false);
		}
	}
}
