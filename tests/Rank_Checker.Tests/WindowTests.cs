/*
 * Checks the program's windows apart from rank lookups. One test runs the built program as a
 * separate mono process and expects a clean exit once the licence check refuses. The rest build
 * MainForm, Wait, Help and AboutUs on the UI thread through Ui and check placeholders, images,
 * hover effects, modal dialogs, the exit question and the vendor link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rank_Checker.Tests
{
	public class WindowTests
	{
		/// <summary>
		/// Texts the site list and the filter hold while empty, used to see a placeholder shown or
		/// restored.
		/// </summary>
		const string ListPlaceholder = "Enter Website names here Or Import the list of sites...";
		const string FilterPlaceholder = "ex : www.google.com";

		/// <summary>
		/// Depth first, each control before its children, so controls nested in panels are checked
		/// too.
		/// </summary>
		static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		[Fact]
		public void StartShowsTheSplashAndExitsWhenTheLicenceIsRefused()
		{
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rank_Checker.exe") + "\"")
			{
				UseShellExecute = false,
				RedirectStandardError = true,
			};
			using (var program = Process.Start(start))
			{
				// Standard error is read asynchronously before waiting, so a full pipe cannot
				// stall the child during WaitForExit.
				var errors = program.StandardError.ReadToEndAsync();
				Assert.True(program.WaitForExit(30000), "the program did not end after the refusal");
				// A refusal must end the program normally: no exception text on standard error and
				// exit code 0.
				Assert.DoesNotContain("Exception", errors.Result);
				Assert.Equal(0, program.ExitCode);
			}
		}

		[Fact]
		public void MainWindowOpensWithItsPlaceholdersImagesAndTrayIcon()
		{
			Ui.Run(() =>
			{
				var form = new MainForm();
				form.Show();
				Application.DoEvents();

				Assert.Equal(ListPlaceholder, Ui.Get<RichTextBox>(form, "WebsiteBox").Text);
				Assert.Equal(FilterPlaceholder, Ui.Get<TextBox>(form, "textBoxFilter").Text);
				foreach (var hidden in new[] { "lblptime", "btntime", "Tsites", "SitesCounter" })
					Assert.False(Ui.Get<Control>(form, hidden).Visible, hidden);
				var grid = Ui.Get<DataGridView>(form, "GridSiteList");
				// Header visual styles are off, which lets the custom header colour show.
				Assert.Equal(Color.FromArgb(215, 221, 229), grid.ColumnHeadersDefaultCellStyle.BackColor);
				Assert.False(grid.EnableHeadersVisualStyles);
				Assert.All(All(form).OfType<PictureBox>(), p => Assert.NotNull(p.Image));
				Assert.All(All(form).OfType<Button>(), b => Assert.NotNull(b.BackgroundImage));
				Assert.NotNull(form.Icon);
				var tray = Ui.Get<NotifyIcon>(form, "notifyIcon1");
				Assert.True(tray.Visible);
				Assert.NotNull(tray.Icon);

				var start = Ui.Get<Button>(form, "Start");
				var image = start.BackgroundImage;
				// Hovering over Start swaps its background image; only the change of image object
				// is checked.
				Ui.Raise(start, "OnMouseHover");
				Assert.NotSame(image, start.BackgroundImage);
				var about = Ui.Get<Label>(form, "label1");
				Ui.Raise(about, "OnMouseHover");
				Assert.Equal(Color.WhiteSmoke, about.ForeColor);
				Ui.Raise(about, "OnMouseLeave");
				Assert.Equal(Color.FromArgb(65, 192, 255), about.ForeColor);
				form.Close();
			});
		}

		[Fact]
		public void SiteListPlaceholderGoesOnEnterReturnsWhenLeftEmptyAndOnClear()
		{
			Ui.Run(() =>
			{
				var form = new MainForm();
				form.Show();
				var box = Ui.Get<RichTextBox>(form, "WebsiteBox");

				Ui.Raise(box, "OnEnter");
				Assert.Equal("", box.Text);
				// Leaving the box empty brings the placeholder back; typed text is kept, and Clear
				// restores the placeholder anyway.
				Ui.Raise(box, "OnLeave");
				Assert.Equal(ListPlaceholder, box.Text);

				Ui.Raise(box, "OnEnter");
				box.Text = "a.example";
				Ui.Raise(box, "OnLeave");
				Assert.Equal("a.example", box.Text);
				Ui.Click(form, "Clear");
				Assert.Equal(ListPlaceholder, box.Text);
				form.Close();
			});
		}

		[Fact]
		public void HelpAndAboutOpenModallyFromTheirPicturesAndLabels()
		{
			Ui.Run(() =>
			{
				var form = new MainForm();
				form.Show();
				foreach (var click in new[] { "HelpBox", "label2" })
					Assert.Equal(new[] { "Help" }, Ui.Answering(() => Ui.Click(form, click)));
				foreach (var click in new[] { "AboutBox", "label1" })
					Assert.Equal(new[] { "AboutUs" }, Ui.Answering(() => Ui.Click(form, click)));
				Assert.NotNull(Ui.Get<PictureBox>(new Help(), "pictureBox1").Image);
				Assert.NotNull(Ui.Get<PictureBox>(new AboutUs(), "pictureBox1").Image);
				form.Close();
			});
		}

		[Fact]
		public void ExitAsksAndEndsTheRunOnlyOnYes()
		{
			Ui.Run(() =>
			{
				var form = new MainForm();
				var said = new List<string>();
				// Clicks run from Shown so the message loop is live; No must keep the form up, Yes
				// must end the loop.
				form.Shown += (sender, e) =>
				{
					said.AddRange(Ui.Answering(() => Ui.Click(form, "label3"), DialogResult.No));
					Assert.True(form.Visible);
					said.AddRange(Ui.Answering(() => Ui.Click(form, "ExitBox"), DialogResult.Yes));
				};
				Application.Run(form);
				Assert.Equal(new[] { "Do you really want to exit ?", "Do you really want to exit ?" }, said);
				// Application.Run returned, so the Yes answer closed the main form and left it
				// disposed.
				Assert.True(form.IsDisposed);
			});
		}

		[Fact]
		public void VendorLinkHandsItsAddressToTheBrowser()
		{
			var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			var opened = Path.Combine(folder, "opened");
			var browser = Path.Combine(folder, "xdg-open");
			// A fake xdg-open placed first on PATH writes its arguments to a file; echo adds the
			// trailing newline the final assert expects.
			File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > '" + opened + "'\n");
			Process.Start("chmod", "+x " + browser).WaitForExit();
			var path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
			try
			{
				Ui.Run(() =>
				{
					var form = new MainForm();
					form.Show();
					Ui.Click(form, "pictureBox8");
					// The browser is a separate process, so the file is polled until it has
					// content.
					Ui.PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, "the browser");
					form.Close();
				});
				Assert.Equal("https://www.vendor.example/\n", File.ReadAllText(opened));
			}
			finally
			{
				// PATH is restored and the folder removed even when the test fails.
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void WaitDialogShowsProgressAndItsCloseButtonDismissesIt()
		{
			Ui.Run(() =>
			{
				var wait = new Wait();
				wait.Show();
				Assert.Equal("Please Wait...", wait.status.Text);
				Assert.NotNull(wait.Icon);
				Assert.NotNull(Ui.Get<Button>(wait, "Close").BackgroundImage);
				Ui.Click(wait, "Close");
				// Close leaves the dialog not visible; the test disposes it itself.
				Assert.False(wait.Visible);
				wait.Dispose();
			});
		}
	}
}
