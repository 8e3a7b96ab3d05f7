/*
 * Shows the command and key summary in a read-only, scrolling, fixed-width text box, and does
 * nothing else.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WWFF_Logger
{
	/// <summary>
	/// The typed commands and the keys, as the main window does them.
	/// </summary>
	public class HelpWindow : Form
	{
		private System.Windows.Forms.TextBox textBoxHelp;
		
		public HelpWindow()
		{
			InitializeComponent();
		}
		
		private void InitializeComponent()
		{
			this.textBoxHelp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxHelp
			// 
			this.textBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxHelp.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxHelp.Multiline = true;
			this.textBoxHelp.Name = "textBoxHelp";
			this.textBoxHelp.ReadOnly = true;
			this.textBoxHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxHelp.TabIndex = 0;
			this.textBoxHelp.Text = "Type a line in the big box and press Enter.\r\n" +
				"\r\n" +
				"OZ1ABC 57 58 ONFF-0001  a contact: the call, then reports sent and received\r\n" +
				"                        and the other station's reference, each optional.\r\n" +
				"                        A call without prefix gets the default prefix (1ABC),\r\n" +
				"                        and - . , and the like stand for / (OZ1ABC-P).\r\n" +
				"SSB, CW, FM, DIGI       mode; reports become 59 or 599\r\n" +
				"CALL OZ1ABC/P           own station call\r\n" +
				"BAND 20                 band (20 or 20M)\r\n" +
				"DEF OZ, DEFAULT OZ      default prefix, two characters\r\n" +
				"OPR OZ1ABC              operator\r\n" +
				"OZFF-20                 own reference alone: a new ADIF file (OZFF-0020)\r\n" +
				"REM text                remark, to the day's .txt beside the ADIF file\r\n" +
				"ZAP                     delete the last contact\r\n" +
				"STOP                    exit the program\r\n" +
				"\r\n" +
				"Enter                   do the line\r\n" +
				"Escape                  clear the box\r\n" +
				"Shift+F1..F4            record CQ message call_1..4.wav (PHONECQ: TRUE)\r\n" +
				"F1..F4                  play CQ message 1..4\r\n" +
				"F6                      stop recording\r\n" +
				"F11                     pause or resume playback\r\n" +
				"F12                     stop playback\r\n";
			// 
			// HelpWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.Controls.Add(this.textBoxHelp);
			this.Name = "HelpWindow";
			this.Text = "Help";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
