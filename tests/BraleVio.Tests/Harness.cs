using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleVio.Classes;
using Mono.Data.Sqlite;

namespace BraleVio.Tests
{
	/// <summary>
	/// Runs the program's forms on one UI thread and answers the dialogs they open. Each App is a
	/// fresh copy of the built program's folder with its main window, started as Program.Main
	/// starts it.
	/// </summary>
	public sealed class App : IDisposable
	{
		static Form pump;
		static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
		static readonly HashSet<Form> answered = new HashSet<Form>();
		public static readonly List<string> Messages = new List<string>();
		public static readonly List<Exception> Errors = new List<Exception>();
		public static readonly string Opened = Path.Combine(Path.GetTempPath(), "bralevio-opened-" + Guid.NewGuid().ToString("N"));

		public readonly string Root;
		public fMain Main;

		// Started from the first App, not from a static constructor: the UI thread reads this
		// class's fields, which would wait for a running type initializer.
		static void Start()
		{
			// Process.Start hands files and addresses to xdg-open: a stand-in records them.
			string bin = Path.Combine(Path.GetTempPath(), "bralevio-bin-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + Opened + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
			ManualResetEvent ready = new ManualResetEvent(false);
			Thread ui = new Thread(() =>
			{
				Application.ThreadException += (s, e) => { lock (answers) Errors.Add(e.Exception); };
				pump = new Form();
				IntPtr handle = pump.Handle;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += delegate { AnswerDialogs(); };
				timer.Start();
				ready.Set();
				Application.Run();
			});
			ui.IsBackground = true;
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			ready.WaitOne();
		}

		public App()
		{
			if (pump == null)
				Start();
			Root = Path.Combine(Path.GetTempPath(), "bralevio-" + Guid.NewGuid().ToString("N"));
			Copy(BuiltProgram(), Root);
			// The program starts in its own folder, where its help file lies.
			Directory.SetCurrentDirectory(Root);
			lock (answers) { answers.Clear(); Messages.Clear(); Errors.Clear(); }
			Run(() =>
			{
				cAppInfo.RootPath = Root;
				cAppInfo.RootImportC = 0;
				cAppInfo.SetRoot();
				Main = new fMain();
				Main.Show();
			});
		}

		/// <summary>The folder that the build wrote the program into.</summary>
		static string BuiltProgram()
		{
			string here = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar);
			string config = new DirectoryInfo(here).Parent.Name;
			string repo = Path.GetFullPath(Path.Combine(here, "..", "..", "..", "..", ".."));
			return Path.Combine(repo, "src", "bin", config, "net48");
		}

		static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string dir in Directory.GetDirectories(from))
				Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
			foreach (string file in Directory.GetFiles(from))
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
		}

		public static void Run(Action action)
		{
			if (!pump.InvokeRequired)
			{
				action();
				return;
			}
			Exception error = null;
			// Invoked from a thread of its own, so that a dialog left open fails the test
			// instead of stopping the run.
			Thread caller = new Thread(() => pump.Invoke((MethodInvoker)delegate
			{
				try { action(); }
				catch (TargetInvocationException e) { error = e.InnerException; }
				catch (Exception e) { error = e; }
			}));
			caller.Start();
			if (!caller.Join(60000))
				throw new TimeoutException("the program did not return: a dialog is still open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text + " visible=" + f.Visible + " answered=" + answered.Contains(f) + " at " + f.Location)) + " answers=" + answers.Count + "; " + string.Join("; ", Errors));
			if (error != null)
				throw new AggregateException(error);
		}

		public static T Get<T>(Func<T> read)
		{
			T value = default(T);
			Run(() => value = read());
			return value;
		}

		/// <summary>Answers the next dialog of type T with act.</summary>
		public static void Answer<T>(Action<T> act) where T : Form
		{
			lock (answers)
				answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
		}

		/// <summary>Answers the next message box with the button whose text is button.</summary>
		public static void AnswerMessage(string button)
		{
			lock (answers)
				answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(IsMessageBox, f => Click(f, button)));
		}

		/// <summary>Answers the next file dialog with the path.</summary>
		public static void AnswerFile(string path)
		{
			lock (answers)
				answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().FullName.Contains("DialogForm"), f =>
				{
					// The dialog's own Save button can deadlock with the thread that reads the
					// folder, so the choice is handed in as the button hands it in.
					object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
					typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, new[] { path });
					// Else the dialog's closing reads as its Cancel button.
					typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, true);
					f.DialogResult = DialogResult.OK;
				}));
		}

		static bool IsMessageBox(Form f)
		{
			return f.GetType().Name == "MessageBoxForm";
		}

		static IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control grandchild in All(child))
					yield return grandchild;
			}
		}

		public static void Click(Form f, string text)
		{
			All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		static void AnswerDialogs()
		{
			// A slot press starts a drag that only a mouse release ends: it is ended as a release
			// away from any drop target ends it.
			object dnd = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Dnd", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			if (dnd != null)
				dnd.GetType().GetField("tracking", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dnd, false);
			List<Form> open = Application.OpenForms.Cast<Form>().ToList();
			// A dialog that is shown again (the file dialogs are) is answered again.
			answered.RemoveWhere(f => !f.Visible || !open.Contains(f));
			foreach (Form f in open)
			{
				if (!f.Visible || !f.IsHandleCreated || f == pump || answered.Contains(f))
					continue;

				Action<Form> act = null;
				lock (answers)
				{
					int i = answers.FindIndex(a => a.Key(f));
					if (i >= 0)
					{
						act = answers[i].Value;
						answers.RemoveAt(i);
					}
				}
				if (IsMessageBox(f))
				{
					lock (answers)
						Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
					if (act == null)
						act = m => Click(m, All(m).OfType<Button>().Any(b => b.Text == "OK") ? "OK" : All(m).OfType<Button>().First().Text);
				}
				if (act != null)
				{
					// Posted, so that a dialog that the answer opens is answered by a later tick.
					answered.Add(f);
					pump.BeginInvoke(act, f);
				}
			}
		}

		/// <summary>Waits, with the UI thread free, until the condition holds.</summary>
		public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!Get(condition))
			{
				if (DateTime.Now > end)
					throw new TimeoutException("condition not met; messages: " + string.Join(" | ", Messages) + "; errors: " + string.Join("; ", Errors));
				Thread.Sleep(50);
			}
		}

		/// <summary>Reads or calls a member of the main window by name.</summary>
		public object this[string name]
		{
			get
			{
				return Get(() =>
				{
					FieldInfo f = typeof(fMain).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
					return f.GetValue(Main);
				});
			}
		}

		public void Call(string method, params object[] args)
		{
			Run(() => typeof(fMain).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, args));
		}

		/// <summary>A press, with its Click, at a point of the main window, as Form1_Click reads it.</summary>
		public void ClickAt(int x, int y, MouseButtons button = MouseButtons.Left)
		{
			// One call, so that no event of the real pointer comes in between.
			MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
			Run(() =>
			{
				foreach (string handler in new[] { "Form1_MouseDown", "Form1_MouseUp", "Form1_Click" })
					typeof(fMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, new object[] { Main, handler == "Form1_Click" ? EventArgs.Empty : e });
			});
		}

		public static readonly System.Drawing.Color Photo = System.Drawing.Color.FromArgb(200, 40, 40);

		/// <summary>Load Image with the photo, the design name and the hardiness zone.</summary>
		public void LoadPhoto(string name, string zone = "5")
		{
			string photo = Path.Combine(Root, "yard.png");
			using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(80, 60))
			{
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
					g.Clear(Photo);
				b.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
			}
			Answer<frmLoadImage>(f => { f.strFilePath = photo; f.txtPictureName.Text = name; Click(f, "Load"); });
			Answer<Form3>(f => { f.cmbHardiness.Text = zone; Click(f, "OK"); });
			ClickAt(50, 60);
		}

		/// <summary>A press on slot i; the drag it starts ends without a drop.</summary>
		public void PressSlot(int i)
		{
			Call("ImageArea" + (i + 1) + "_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
		}

		public void Choose(string combo, int index)
		{
			Run(() => Combo(combo).SelectedIndex = index);
		}

		public string SlotTip(int i)
		{
			return Get(() => ((ToolTip)this["toolTip1"]).GetToolTip(Slot(i)));
		}

		/// <summary>A drop of data at a point of the main window, as Form1_DragDrop receives it.</summary>
		public void Drop(object data, int x, int y)
		{
			Run(() =>
			{
				System.Drawing.Point p = Main.PointToScreen(new System.Drawing.Point(x, y));
				DragEventArgs e = new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.Copy);
				typeof(fMain).GetMethod("Form1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, new object[] { Main, e });
			});
		}

		public List<Primitive> Items()
		{
			return Get(() => ((PrimitiveCollection)this["_primitives"]).Cast<Primitive>().ToList());
		}

		public void Menu(string item)
		{
			Run(() => ((ToolStripMenuItem)this[item]).PerformClick());
			// A menu item may finish its click from the message queue.
			Run(Application.DoEvents);
		}

		public ComboBox Combo(string name)
		{
			return (ComboBox)this[name];
		}

		public PictureBox Slot(int i)
		{
			return ((PictureBox[])this["ImageArea"])[i];
		}

		/// <summary>Runs a query on the copy's database and returns the first column of its rows.</summary>
		public List<string> Query(string sql)
		{
			List<string> rows = new List<string>();
			using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Root, "lv2005.lvd")))
			{
				c.Open();
				using (SqliteCommand cmd = new SqliteCommand(sql, c))
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						rows.Add(r.GetValue(0).ToString());
			}
			return rows;
		}

		public void Dispose()
		{
			Run(() =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f != pump)
						f.Dispose();
			});
			Directory.SetCurrentDirectory(Path.GetTempPath());
			Directory.Delete(Root, true);
		}
	}
}
