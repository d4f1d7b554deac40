/*
 * Drives MainForm's rank check end to end on the UI thread through Ui. Each test starts the local
 * rank service, opens the form, types or imports sites, clicks controls and answers modal dialogs
 * with Ui.Answering. Results are read back as text rows of GridSiteList and from the shared
 * Globals.Wait dialog, which the helpers poll to see a run start and end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rank_Checker.Tests
{
	public class RankTests
	{
		/// <summary>
		/// Grid rows expected for a.example and b.example, in the column order Id, site, global,
		/// local and delta rank, country.
		/// </summary>
		static readonly string[] RowA = { "1", "a.example", "1204", "87", "-15", "United States" };
		static readonly string[] RowB = { "2", "b.example", "53310", "2140", "+342", "Germany" };

		/// <summary>
		/// RankService.Use runs first so the proxy setting is in place before the form exists; one
		/// DoEvents lets the shown form handle its first messages.
		/// </summary>
		static MainForm OpenMainForm()
		{
			RankService.Use();
			var form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Every cell goes through Convert.ToString, so ranks compare as the text shown and an
		/// empty cell as an empty string.
		/// </summary>
		static string[][] Rows(MainForm form)
		{
			return Ui.Get<DataGridView>(form, "GridSiteList").Rows.Cast<DataGridViewRow>()
				.Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
		}

		/// <summary>Types the sites, presses Start and waits until the grid shows the count it expects.</summary>
		static void CheckRanks(MainForm form, string sites, int expectedRows)
		{
			Ui.Get<RichTextBox>(form, "WebsiteBox").Text = sites;
			var counter = Ui.Get<Label>(form, "SitesCounter");
			Ui.Get<Button>(form, "Start").PerformClick();
			// Start returns while the ranks are still pending, with Wait already shown, so the
			// checks below poll instead.
			Assert.True(Globals.Wait.Visible);
			// Ends only when the counter is visible, reads expectedRows and the grid holds that
			// many rows; PumpUntil fails after 30 seconds.
			Ui.PumpUntil(() => counter.Visible && counter.Text == expectedRows.ToString() && Rows(form).Length == expectedRows, "the ranks");
			Ui.PumpUntil(() => !Globals.Wait.Visible, "the Wait dialog to hide");
		}

		[Fact]
		public void CheckRanksFillsTheGridAndGivesUnlistedSitesARowOfNa()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				var filter = Ui.Get<TextBox>(form, "textBoxFilter");
				filter.Text = "b.ex";
				CheckRanks(form, "a.example\nb.example\nnosuch.example", 3);

				// nosuch.example keeps a row, Id 3, with NA in all four rank and country cells.
				Assert.Equal(new[] { RowA, RowB, new[] { "3", "nosuch.example", "NA", "NA", "NA", "NA" } }, Rows(form));
				Assert.Equal("ex : www.google.com", filter.Text);
				Assert.True(Ui.Get<Label>(form, "lblptime").Visible);
				Assert.True(double.Parse(Ui.Get<Label>(form, "lblptime").Text) > 0);
				// Three sites were checked, yet the final progress text names b.example and the
				// bar reads 50; the test pins the values the run leaves.
				Assert.Equal("Fetching Sites : b.example", Globals.Wait.progress.Text);
				Assert.Equal(50, Globals.Wait.progressBar.Value);
				form.Close();
			});
		}

		[Fact]
		public void ClosingTheWaitDialogMidRunLosesNoRanks()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				Ui.Get<RichTextBox>(form, "WebsiteBox").Text = "a.example\nb.example";
				// The Close click comes right after Start, while lookups are pending; with the
				// default Yes reply, every modal dialog is recorded.
				var said = Ui.Answering(() =>
				{
					Ui.Get<Button>(form, "Start").PerformClick();
					Ui.Click(Globals.Wait, "Close");
					Ui.PumpUntil(() => Ui.Get<Label>(form, "SitesCounter").Visible, "the ranks");
				});

				Assert.Empty(said);
				Assert.Equal(new[] { RowA, RowB }, Rows(form));
				form.Close();
			});
		}

		[Fact]
		public void SecondStartMergesTheGridsSitesWithTheListWithoutDuplicates()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				CheckRanks(form, "a.example\nb.example", 2);
				// The grid already holds a and b: b keeps its single row, and c is added with the
				// next Id, 3.
				CheckRanks(form, "b.example\nc.example", 3);

				Assert.Equal(new[] { RowA, RowB, new[] { "3", "c.example", "998721", "40233", "-1209", "Brazil" } }, Rows(form));
				form.Close();
			});
		}

		[Fact]
		public void StartOnAnEmptyListAsksForSites()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				var wait = Globals.Wait;
				// The box still holds its placeholder, which Start treats as no sites; OK answers
				// the message box.
				var said = Ui.Answering(() => Ui.Get<Button>(form, "Start").PerformClick(), DialogResult.OK);

				Assert.Equal(new[] { "Please add sites for ranking.." }, said);
				Assert.Same(wait, Globals.Wait);
				Assert.Empty(Rows(form));
				form.Close();
			});
		}

		[Fact]
		public void ImportKeepsEachListedSiteOnceAndDropsNamesThatDoNotResolve()
		{
			var file = Path.GetTempFileName();
			// a.example is listed twice and the .invalid name never resolves, so one a.example
			// line should survive.
			File.WriteAllText(file, "http://a.example\nnosuch.invalid\nhttp://a.example\n");
			try
			{
				Ui.Run(() =>
				{
					var form = OpenMainForm();
					var box = Ui.Get<RichTextBox>(form, "WebsiteBox");
					Ui.Answering(() => Ui.Click(form, "Import"), path: file);
					Assert.Equal("http://a.example", box.Text);
					Assert.True(Ui.Get<Button>(form, "Start").Enabled);
					Assert.True(Ui.Get<Button>(form, "ExportCsv").Enabled);

					box.Text = "http://b.example";
					Ui.Answering(() => Ui.Click(form, "Import"), path: file);
					// Importing again with b.example typed merges the lists; the order is not
					// asserted, so lines are sorted first.
					Assert.Equal(new[] { "http://a.example", "http://b.example" }, box.Text.Split('\n').OrderBy(s => s));
					form.Close();
				});
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void SearchHidesRowsWithoutTheFilterAndRefreshShowsAllAgain()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				CheckRanks(form, "a.example\nb.example\nnosuch.example", 3);
				var filter = Ui.Get<TextBox>(form, "textBoxFilter");
				// Row objects are captured once, so each visibility check reads the same three
				// rows in grid order.
				var rows = Ui.Get<DataGridView>(form, "GridSiteList").Rows.Cast<DataGridViewRow>().ToList();
				Func<bool[]> visible = () => rows.Select(r => r.Visible).ToArray();

				Ui.Raise(filter, "OnEnter");
				Assert.Equal("", filter.Text);
				filter.Text = "b.ex";
				Ui.Click(form, "BtnSearch");
				Assert.Equal(new[] { false, true, false }, visible());

				filter.Text = "";
				Ui.Raise(filter, "OnLeave");
				Assert.Equal("ex : www.google.com", filter.Text);
				// With the placeholder as filter text, Search leaves the previous visibility
				// unchanged.
				Ui.Click(form, "BtnSearch");
				Assert.Equal(new[] { false, true, false }, visible());

				filter.Text = "none.example";
				Ui.Click(form, "BtnSearch");
				Assert.Equal(new[] { false, false, false }, visible());

				rows[1].Selected = true;
				Ui.Click(form, "Refresh");
				Assert.Equal(new[] { true, true, true }, visible());
				Assert.All(rows, r => Assert.False(r.Selected));
				Assert.Equal("ex : www.google.com", filter.Text);
				form.Close();
			});
		}

		[Fact]
		public void ClearResultsEmptiesTheGridOnlyWhenTheUserSaysYes()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				CheckRanks(form, "a.example\nb.example", 2);
				const string question = "Do you really want to clear all data ?";

				Assert.Equal(new[] { question }, Ui.Answering(() => Ui.Click(form, "cleargrids"), DialogResult.No));
				Assert.Equal(2, Rows(form).Length);
				Assert.Equal(new[] { question }, Ui.Answering(() => Ui.Click(form, "cleargrids"), DialogResult.Yes));
				Assert.Empty(Rows(form));
				Assert.False(Ui.Get<Label>(form, "SitesCounter").Visible);
				Assert.False(Ui.Get<Label>(form, "lblptime").Visible);
				// With the grid already empty, clearing asks nothing.
				Assert.Empty(Ui.Answering(() => Ui.Click(form, "cleargrids")));
				form.Close();
			});
		}

		[Fact]
		public void ExportWritesTheHeaderAndOneLinePerRow()
		{
			var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
			try
			{
				Ui.Run(() =>
				{
					var form = OpenMainForm();
					CheckRanks(form, "a.example\nb.example", 2);
					// OK plus the path answers both the save dialog, by typing the file name, and
					// the confirmation box.
					var said = Ui.Answering(() => Ui.Click(form, "ExportCsv"), DialogResult.OK, file);
					Assert.Equal("CSV file saved.", said.Last());
					form.Close();
				});
				Assert.Equal(new[] { "Id,Site,Global Rank,Local Rank,Delta Rank,Country Name", string.Join(",", RowA), string.Join(",", RowB) },
					File.ReadAllText(file).TrimEnd('\n').Split('\n'));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void ExportWithNoRowsSaysSoAndOpensNoSaveDialog()
		{
			Ui.Run(() =>
			{
				var form = OpenMainForm();
				// One entry only: a save dialog, had it opened, would have added its title to
				// said.
				var said = Ui.Answering(() => Ui.Click(form, "ExportCsv"), DialogResult.OK);
				Assert.Equal(new[] { "There is no data to export." }, said);
				form.Close();
			});
		}
	}
}
