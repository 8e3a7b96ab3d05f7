using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WWFF_Logger.Tests
{
	/// <summary>
	/// The form's paths are static, taken from the working folder when its type is first touched,
	/// so every test class starts from here. The folder has a dot in its path on purpose.
	/// </summary>
	public abstract class InFolder
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "wwff.tests." + Guid.NewGuid().ToString("N"));
		
		static InFolder()
		{
			Directory.CreateDirectory(Folder);
			Directory.SetCurrentDirectory(Folder);
		}
		
		/// <summary>
		/// Empties the folder, writes mysettings.dat when lines are given, and starts the form.
		/// </summary>
		public static WWFF_Logger NewForm(params string[] settings)
		{
			foreach (string f in Directory.GetFiles(Folder)) File.Delete(f);
			foreach (string d in Directory.GetDirectories(Folder)) Directory.Delete(d, true);
			if (settings.Length > 0)
				File.WriteAllLines(Path.Combine(Folder, "mysettings.dat"), settings);
			WWFF_Logger form = new WWFF_Logger();
			form.Show();
			return form;
		}
		
		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}
		
		public static string Text(Form form, string control)
		{
			return Get<Control>(form, control).Text;
		}
		
		public static void Enter(WWFF_Logger form, string line)
		{
			Get<TextBox>(form, "textBoxInput").Text = line;
			form.buttonEnter.PerformClick();
		}
		
		public static void Call(object o, string method, params object[] args)
		{
			o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
		}
		
		public static string[] Shown(WWFF_Logger form)
		{
			ListBox list = Get<ListBox>(form, "listBoxLog");
			string[] items = new string[list.Items.Count];
			list.Items.CopyTo(items, 0);
			return items;
		}
		
		/// <summary>
		/// Runs the action and gives the text of the message box that it shows, closing it; null
		/// when none is shown.
		/// </summary>
		public static string MessageOf(Action action)
		{
			string message = null;
			EventHandler close = delegate {
				foreach (Form box in Application.OpenForms)
					if (box.GetType().Name == "MessageBoxForm" && box.Visible) {
						message = Get<string>(box, "msgbox_text");
						box.Close();
						return;
					}
			};
			Application.Idle += close;
			try {
				action();
			} finally {
				Application.Idle -= close;
			}
			return message;
		}
		
		public static string AdifText()
		{
			return File.ReadAllText(WWFF_Logger.fileAdif);
		}
	}
}
