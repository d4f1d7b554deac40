using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rank_Checker.Tests
{
	/// <summary>Drives the program's forms as a user does: on a UI thread, through their controls' events and dialogs.</summary>
	static class Ui
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Work for the one UI thread of the test run, as the program has one: Mono's Windows Forms hands every
		/// await's continuation to the first thread that used it.
		/// </summary>
		static readonly BlockingCollection<Action> work = StartUiThread();

		static BlockingCollection<Action> StartUiThread()
		{
			var queue = new BlockingCollection<Action>();
			var ui = new Thread(() =>
			{
				foreach (var action in queue.GetConsumingEnumerable())
					action();
			});
			ui.IsBackground = true;
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			return queue;
		}

		/// <summary>Runs body on the UI thread, and rethrows its failure.</summary>
		public static void Run(Action body)
		{
			Exception failure = null;
			var done = new ManualResetEventSlim();
			work.Add(() =>
			{
				try { body(); }
				catch (Exception e) { failure = e; }
				finally { done.Set(); }
			});
			Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "the UI thread did not finish");
			if (failure != null)
				ExceptionDispatchInfo.Capture(failure).Throw();
		}

		/// <summary>A form's control or other member field, by its name in the form.</summary>
		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Members).GetValue(owner);
		}

		/// <summary>Raises a control's event as the user would, by its On... method: "OnClick", "OnMouseHover", "OnEnter".</summary>
		public static void Raise(Control control, string onEvent)
		{
			typeof(Control).GetMethod(onEvent, Members).Invoke(control, new object[] { EventArgs.Empty });
		}

		public static void Click(object form, string control)
		{
			Raise(Get<Control>(form, control), "OnClick");
		}

		/// <summary>Keeps the UI thread's messages flowing until done holds; fails after a time.</summary>
		public static void PumpUntil(Func<bool> done, string what)
		{
			var watch = Stopwatch.StartNew();
			while (!done())
			{
				Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out waiting for " + what);
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs action and answers each modal dialog that it opens: a message box with reply, a file dialog by
		/// typing path and pressing its accept button, any other form by closing it. Returns what each dialog said:
		/// the message box's text, or the form's type name.
		/// </summary>
		public static List<string> Answering(Action action, DialogResult reply = DialogResult.Yes, string path = null)
		{
			var said = new List<string>();
			var answered = new HashSet<Form>();
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
				{
					var message = dialog.GetType().GetField("msgbox_text", Members);
					if (message != null)
					{
						said.Add((string)message.GetValue(dialog));
						dialog.DialogResult = reply;
					}
					else if (dialog.AcceptButton != null && dialog.ActiveControl is ComboBox)
					{
						said.Add(dialog.Text);
						dialog.ActiveControl.Text = path;
						((Button)dialog.AcceptButton).PerformClick();
					}
					else
					{
						said.Add(dialog.GetType().Name);
						dialog.Close();
					}
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			return said;
		}
	}
}
