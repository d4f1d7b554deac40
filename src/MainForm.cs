/*
 * A Windows Forms window that collects site addresses, looks up rank data for each one through
 * RankAPI and shows the results in a six-column grid that can be filtered and exported to CSV.
 * Addresses come from typing into WebsiteBox or from importing a text file; importing keeps only
 * distinct entries that rankAPI.IsValidUrl accepts. Start_Click merges new addresses with those
 * already in the grid and hands the list to BindDataGridView, which awaits RankAPI.BindSites and
 * fills the grid on the UI thread. Both text boxes use placeholder text that the Enter and Leave
 * handlers swap out and back in. Every handler compares against those exact placeholder strings,
 * so the literals must stay in step with InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rank_Checker
{
    /// <summary>
    /// Handlers tell placeholder text from real input only by exact string equality, so changing a
    /// placeholder in InitializeComponent means changing every literal comparison in this class
    /// too.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// One RankAPI instance serves both import validation and the rank lookup in
        /// BindDataGridView.
        /// </summary>
        private RankAPI rankAPI = new RankAPI();
        private List<SiteInfo> result = new List<SiteInfo>();
        /// <summary>
        /// These fields hold the values of the last row written by BindDataGridView, or "NA" after
        /// a lookup that returned nothing.
        /// </summary>
        public string SiteUrl;
        public string Delta;
        public string CountryName;
        public string GRank;
        public string LRank;
        /// <summary>
        /// Query string prefix that ends in the url parameter.
        /// </summary>
        public static string BaseUrl = "http://data.alexa.com/data?cli=10&dat=snbamz&url=";

        public string url;

        /// <summary>
        /// Owns the Timer, toolTip and notifyIcon1, which Dispose releases through it.
        /// </summary>
        private IContainer components;
        private OpenFileDialog openFileDialog;
        private System.Windows.Forms.Timer Timer;
        private ToolTip toolTip;
        private BackgroundWorker backgroundWorker;
        private RichTextBox WebsiteBox;
        private Button Import;
        private Button Clear;
        private Button Start;
        private Button Refresh;
        private Button cleargrids;
        private TextBox textBoxFilter;
        private Button ExportCsv;
        private Button BtnSearch;
        private Panel panel6;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel10;
        private PictureBox pictureBox1;
        private Label SitesCounter;
        private Label lblptime;
        /// <summary>
        /// Cells are read and written by position, so the column order Id, Site, GlobalRank,
        /// LocalRank, DeltaRank, Country set in InitializeComponent must not change.
        /// </summary>
        private DataGridView GridSiteList;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Site;
        private DataGridViewTextBoxColumn GlobalRank;
        private DataGridViewTextBoxColumn LocalRank;
        private DataGridViewTextBoxColumn DeltaRank;
        private DataGridViewTextBoxColumn Country;
        private Panel panel5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label Dashboard;
        private Panel panel9;
        private PictureBox pictureBox10;
        private Label label3;
        private PictureBox ExitBox;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Label label1;
        private PictureBox AboutBox;
        private Panel panel8;
        private PictureBox pictureBox4;
        private Label label2;
        private PictureBox HelpBox;
        private Label label4;
        private Label label5;
        private NotifyIcon notifyIcon1;
        private PictureBox pictureBox8;
        private PictureBox pictureBox5;
        private Panel panel1;
        private OpenFileDialog openFileDialog1;
        private Button Tsites;
        private Button btntime;

        public delegate void UpdateLabel(string label);

        /// <summary>
        /// InitializeComponent builds every control and attaches every event handler, so no handler
        /// fires before it has run.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header BackColor only shows when EnableHeadersVisualStyles is false, because visual
        /// styles otherwise draw the headers. The 15-pixel Arial font is applied to each column's
        /// cells.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            WebsiteBox.Text = "Enter Website names here Or Import the list of sites...";
            HideLabels();
            GridSiteList.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(215, 221, 229);
            GridSiteList.EnableHeadersVisualStyles = false;

            foreach (DataGridViewColumn item in GridSiteList.Columns)
            {
                item.DefaultCellStyle.Font = new Font("Arial", 15, GraphicsUnit.Pixel);
            }
        }
        private void Import_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog.InitialDirectory = "C:\\";
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.ReadOnlyChecked = true;
                openFileDialog.ShowReadOnly = true;
                string text = "";
                string[] delimitedText = null;
                string[] lines = null;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // When the box already holds real addresses, the file text is appended after a
                    // newline and the whole box content is split on '\n', so typed and imported
                    // entries are validated together.
                    if (WebsiteBox.Text != "Enter Website names here Or Import the list of sites..." && WebsiteBox.Text != String.Empty)
                    {
                        text = "\n" + File.ReadAllText(openFileDialog.FileName);
                        WebsiteBox.Text += text;
                        text = WebsiteBox.Text;

                        var array = text.Split('\n');
                        delimitedText = new[] { "\n" };
                        lines = array;
                    }
                    else
                    {
                        text = File.ReadAllText(openFileDialog.FileName);
                        // delimitedText is still null at this point, so Split breaks the trimmed
                        // text at any whitespace character, not only at line breaks.
                        lines = (text + "\r\n").Trim().Split(delimitedText, StringSplitOptions.None);
                        delimitedText = new[] { "\r\n" };
                    }

                    // The set drops exact duplicates only; comparison is case-sensitive and any
                    // leftover '\r' makes two otherwise equal entries differ.
                    HashSet<string> distinct = new HashSet<string>(lines);
                    List<string> UrlList = new List<string>();

                    this.Cursor = Cursors.WaitCursor;
                    // Validation runs on several threads, so UrlList needs the lock, and the order
                    // of the kept entries does not follow the order in the file.
                    Parallel.ForEach(distinct, item =>
                    {
                        if (rankAPI.IsValidUrl(item))
                        {
                            lock (UrlList)
                            {
                                UrlList.Add(item);
                            }
                        }
                    });
                    WebsiteBox.Text = String.Join(Environment.NewLine, UrlList);
                    this.Cursor = Cursors.Arrow;
                    // Start and Export become available once an import has completed.
                    Start.Enabled = true;
                    ExportCsv.Enabled = true;
                }
            }
            catch (Exception eX)
            {
                // The wait cursor set before validation is reset here, so an exception does not
                // leave the cursor stuck.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("Error importing data: " + eX.Message);
            }
        }
        private void Clear_Click(object sender, EventArgs e)
        {
            if (WebsiteBox.Text != "Enter Website names here Or Import the list of sites...")
            {
                WebsiteBox.Text = String.Empty;
            }
            if (WebsiteBox.Text != "Enter Website names here Or Import the list of sites...")
            {
                WebsiteBox.Text = "Enter Website names here Or Import the list of sites...";
            }
            Timer.Stop();
        }

        public void HideLabels()
        {
            lblptime.Hide();
            btntime.Hide();
            Tsites.Hide();
            SitesCounter.Hide();
            if (textBoxFilter.Text != "ex : www.google.com")
            {
                textBoxFilter.Text = "ex : www.google.com";
            }
        }
        /// <summary>
        /// The stopwatch times both the awaited RankAPI.BindSites call and the grid fill, and the
        /// result is shown in lblptime. Any exception from the lookup or the fill ends in a single
        /// message box.
        /// </summary>
        public async Task BindDataGridView(string[] data)
        {
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                var siteInfos = await rankAPI.BindSites(data);
                int i = 1;
                if (siteInfos.Count == 0)
                {
                    SiteUrl = "NA";
                    LRank = "NA";
                    GRank = "NA";
                    Delta = "NA";
                    CountryName = "NA";
                    // Rows.Add returns the new row's index. Start_Click always clears or finds an
                    // empty grid before calling, so this index is 0 and the placeholder row's Id
                    // cell shows 0.
                    i = GridSiteList.Rows.Add();
                    GridSiteList.Rows[i].Cells[0].Value = i;
                    GridSiteList.Rows[i].Cells[1].Value = SiteUrl;
                    GridSiteList.Rows[i].Cells[2].Value = GRank;
                    GridSiteList.Rows[i].Cells[3].Value = LRank;
                    GridSiteList.Rows[i].Cells[4].Value = Delta;
                    GridSiteList.Rows[i].Cells[5].Value = CountryName;
                    i++;
                }
                else
                {
                    foreach (var t in siteInfos)
                    {
                        i = GridSiteList.Rows.Add();
                        CountryName = t.CountryName;
                        Delta = t.Delta;
                        GRank = t.Chknumber;
                        LRank = t.LRank;
                        SiteUrl = t.SiteUrl;
                        // Ids are one-based: the first added row has index 0 and shows Id 1.
                        GridSiteList.Rows[i].Cells[0].Value = i + 1;
                        GridSiteList.Rows[i].Cells[1].Value = SiteUrl;
                        GridSiteList.Rows[i].Cells[2].Value = GRank;
                        GridSiteList.Rows[i].Cells[3].Value = LRank;
                        GridSiteList.Rows[i].Cells[4].Value = Delta;
                        GridSiteList.Rows[i].Cells[5].Value = CountryName;
                        i++;
                    }
                }

                // The count includes the "NA" placeholder row when the lookup returned nothing.
                var count = GridSiteList.Rows.Count;
                watch.Stop();
                // For example, 2350 elapsed milliseconds become 2.35 seconds; Convert.ToString
                // uses the current culture, so the decimal separator may be a comma.
                double seconds = TimeSpan.FromMilliseconds(watch.ElapsedMilliseconds).TotalSeconds;
                lblptime.Show();
                btntime.Show();
                Tsites.Show();
                lblptime.Text = Convert.ToString(seconds);
                SitesCounter.Text = count.ToString();
                SitesCounter.Show();
            }
            catch (Exception)
            {
                MessageBox.Show("Error binding the data...");
            }

        }
        private void WebsiteBox_Enter(object sender, EventArgs e)
        {
            if (WebsiteBox.Text == "Enter Website names here Or Import the list of sites...")
            {
                WebsiteBox.Text = String.Empty;
            }
        }
        private async void Start_Click(object sender, EventArgs e)
        {
            // Both the placeholder and an empty box count as having no input.
            if (WebsiteBox.Text == "Enter Website names here Or Import the list of sites..." || WebsiteBox.Text == String.Empty)
            {
                MessageBox.Show("Please add sites for ranking..", "Add Sites", MessageBoxButtons.OK);
                HideLabels();
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                Start.Enabled = false;
                btntime.Visible = true;
                lblptime.Visible = true;

                var sites = WebsiteBox.Text.Trim().Split('\n');

                // When the grid already has results, each Site cell value is prefixed with "\n"
                // and joined with the box text. Trim removes the leading newline, and the HashSet
                // drops repeats. For example, a grid holding a.com plus a box holding
                // "a.com\nb.com" gives the two entries a.com and b.com, so earlier sites are
                // looked up again alongside the new ones.
                if (this.GridSiteList.Rows.Count > 0)
                {
                    List<string> rows = new List<string>();
                    for (int i = 0; i < this.GridSiteList.Rows.Count; i++)
                    {
                        string rowValues = this.GridSiteList.Rows[i].Cells[1].Value.ToString();
                        rows.Add(rowValues);
                    }

                    StringBuilder sList = new StringBuilder();
                    foreach (string s in rows)
                    {
                        sList.Append("\n" + s);
                    }

                    HashSet<string> distinct = new HashSet<string>((sList.ToString() + "\n" + WebsiteBox.Text).Trim().Split('\n'));
                    string[] array = new string[distinct.Count];
                    distinct.CopyTo(array);
                    // The grid is emptied before rebinding so that row indexes, and with them the
                    // Id column, restart from 1.
                    this.GridSiteList.Rows.Clear();
                    await BindDataGridView(array);

                }
                else
                {
                    await BindDataGridView(sites);
                }


                // The cursor and Start button are restored only on success; the catch block shows
                // a message and leaves them unchanged.
                this.Cursor = Cursors.Arrow;
                Start.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error binding the data...");
            }


        }


        /// <summary>
        /// An empty grid ends with a message, and a cancelled dialog ends silently. Otherwise the
        /// chosen file is created or truncated to zero length before SaveDataGridViewToCSV writes
        /// into it.
        /// </summary>
        public void ExtractDataToCSV(DataGridView datagrid)
        {
            try
            {
                if (datagrid.Rows.Count == 0)
                {
                    MessageBox.Show("There is no data to export.", "Add Data", MessageBoxButtons.OK);
                    return;
                }
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "CSV files (*.csv)|*.csv";

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter writer = new StreamWriter(fileDialog.FileName, false);
                    writer.Close();
                }
                else
                {
                    return;
                }
                SaveDataGridViewToCSV(fileDialog.FileName);
            }
            catch (Exception)
            {
                MessageBox.Show("Can not export the data");
            }
        }

        private void SaveDataGridViewToCSV(string filename)
        {
            try
            {
                // Header text is needed so the first CSV line carries the column names.
                GridSiteList.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
                // GetClipboardContent only covers selected cells, so everything is selected first
                // and the selection is cleared after the file is written.
                GridSiteList.SelectAll();
                DataObject dataObj = GridSiteList.GetClipboardContent();
                // Each CSV line starts with an empty field for the row header column. TrimStart
                // removes the comma at the start of the text, and the Replace removes the comma
                // after every line break, so ",Id,Site,..." becomes "Id,Site,...".
                File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue).TrimStart(new char[] { ',' }).Replace("\n,", "\n"));
                GridSiteList.ClearSelection();

                MessageBox.Show("CSV file saved.");
            }
            catch (Exception)
            {
                MessageBox.Show("Can not export the data");
            }
        }
        private void ExportCsv_Click_1(object sender, EventArgs e)
        {
            ExtractDataToCSV(GridSiteList);
        }
        /// <summary>
        /// The label hover handlers switch the text to WhiteSmoke, and the leave handlers restore
        /// the sidebar blue (65, 192, 255) that InitializeComponent sets.
        /// </summary>
        private void label1_MouseHover(object sender, EventArgs e)
        {
            label1.ForeColor = Color.WhiteSmoke;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label1.ForeColor = Color.FromArgb(65, 192, 255);
        }

        private void panel7_Enter(object sender, EventArgs e)
        {

        }

        private void label2_MouseHover(object sender, EventArgs e)
        {
            label2.ForeColor = Color.WhiteSmoke;
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            label2.ForeColor = Color.FromArgb(65, 192, 255);
        }

        private void label3_MouseHover(object sender, EventArgs e)
        {
            label3.ForeColor = Color.WhiteSmoke;
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            label3.ForeColor = Color.FromArgb(65, 192, 255);
        }

        /// <summary>
        /// Each button hover handler swaps in the resource image whose name ends in "_h", and the
        /// matching leave handler puts the plain image back.
        /// </summary>
        private void Import_MouseHover(object sender, EventArgs e)
        {
            Import.BackgroundImage = Rank_Checker.Properties.Resources.import_h;
        }

        private void Import_MouseLeave(object sender, EventArgs e)
        {
            Import.BackgroundImage = Rank_Checker.Properties.Resources.import;
        }

        private void Clear_MouseHover(object sender, EventArgs e)
        {
            Clear.BackgroundImage = Rank_Checker.Properties.Resources.Clear_h;
        }

        private void Clear_MouseLeave(object sender, EventArgs e)
        {
            Clear.BackgroundImage = Rank_Checker.Properties.Resources.Clear;
        }

        private void Start_MouseHover(object sender, EventArgs e)
        {
            Start.BackgroundImage = Rank_Checker.Properties.Resources.Start_h;
        }

        private void Start_MouseLeave(object sender, EventArgs e)
        {
            Start.BackgroundImage = Rank_Checker.Properties.Resources.Start;
        }

        private void ExportCsv_MouseHover_1(object sender, EventArgs e)
        {
            ExportCsv.BackgroundImage = Rank_Checker.Properties.Resources.ExportCsv_h;
        }

        private void ExportCsv_MouseLeave_1(object sender, EventArgs e)
        {
            ExportCsv.BackgroundImage = Rank_Checker.Properties.Resources.ExportCsv;
        }

        private void BtnSearch_MouseHover(object sender, EventArgs e)
        {
            BtnSearch.BackgroundImage = Rank_Checker.Properties.Resources.Check_h;
        }

        private void BtnSearch_MouseLeave(object sender, EventArgs e)
        {
            BtnSearch.BackgroundImage = Rank_Checker.Properties.Resources.Check;
        }

        private void Refresh_MouseHover(object sender, EventArgs e)
        {
            Refresh.BackgroundImage = Rank_Checker.Properties.Resources.Refresh_h;
        }

        private void Refresh_MouseLeave(object sender, EventArgs e)
        {
            Refresh.BackgroundImage = Rank_Checker.Properties.Resources.Refresh;
        }

        private void cleargrids_MouseHover(object sender, EventArgs e)
        {
            cleargrids.BackgroundImage = Rank_Checker.Properties.Resources.clearresults_h;
        }

        private void cleargrids_MouseLeave(object sender, EventArgs e)
        {
            cleargrids.BackgroundImage = Rank_Checker.Properties.Resources.clearresults;
        }

        private void ExitBox_MouseHover(object sender, EventArgs e)
        {
            ExitBox.Image = Rank_Checker.Properties.Resources.Exit_h;
        }

        private void ExitBox_MouseLeave(object sender, EventArgs e)
        {
            ExitBox.Image = Rank_Checker.Properties.Resources.Exit;
        }

        /// <summary>
        /// This is the variant that InitializeComponent attaches to cleargrids.MouseLeave.
        /// </summary>
        private void cleargrids_MouseLeave_1(object sender, EventArgs e)
        {
            cleargrids.BackgroundImage = Rank_Checker.Properties.Resources.clearresults;
        }

        private void HelpBox_MouseHover_1(object sender, EventArgs e)
        {
            HelpBox.Image = Rank_Checker.Properties.Resources.Help_h;
        }

        private void HelpBox_MouseLeave_1(object sender, EventArgs e)
        {
            HelpBox.Image = Rank_Checker.Properties.Resources.Help;
        }

        private void AboutBox_MouseHover_1(object sender, EventArgs e)
        {
            AboutBox.Image = Rank_Checker.Properties.Resources.About_h;
        }

        private void AboutBox_MouseLeave_1(object sender, EventArgs e)
        {
            AboutBox.Image = Rank_Checker.Properties.Resources.About_Us;
        }

        /// <summary>
        /// When the box is left empty, the placeholder returns and the caret moves to the start, so
        /// Start_Click and Import_Click see the placeholder rather than an empty string.
        /// </summary>
        private void WebsiteBox_Leave(object sender, EventArgs e)
        {
            if (WebsiteBox.Text == string.Empty && (WebsiteBox.Text != "Enter Website names here Or Import the list of sites..."))
            {
                WebsiteBox.Text = "Enter Website names here Or Import the list of sites...";
                WebsiteBox.Select(0, 0);
            }
        }

        /// <summary>
        /// Restores the filter placeholder when the box is left blank, so SearchGrid treats it as
        /// no search.
        /// </summary>
        private void textBoxFilter_Leave(object sender, EventArgs e)
        {
            if (textBoxFilter.Text == string.Empty && textBoxFilter.Text != "ex : www.google.com")
            {
                textBoxFilter.Text = "ex : www.google.com";
                textBoxFilter.Select(0, 0);
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void MainForm_Resize(object sender, EventArgs e)
        {

        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchGrid();
        }

        public void SearchGrid()
        {
            string SearchString = textBoxFilter.Text;
            if (SearchString == String.Empty || SearchString == "ex : www.google.com")
            {
                return;
            }

            try
            {
                foreach (DataGridViewRow row in GridSiteList.Rows)
                {
                    // The inner loop sets the visibility of every row. The outer foreach repeats
                    // that same pass once per row, so the result is the same as a single pass.
                    for (int i = 0; i < this.GridSiteList.Rows.Count; i++)
                    {
                        DataGridViewRow row1 = this.GridSiteList.Rows[i];

                        // A row whose Site cell is null throws here; the catch shows the exception
                        // message, and rows already processed keep their new visibility.
                        if (row1.Cells[1].Value.ToString().Contains(SearchString))
                        {
                            row1.Visible = true;
                        }
                        else
                        {
                            row1.Visible = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Undoes SearchGrid by showing and deselecting every row, then puts the filter placeholder
        /// back.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in GridSiteList.Rows)
            {
                for (int i = 0; i < this.GridSiteList.Rows.Count; i++)
                {
                    DataGridViewRow row1 = this.GridSiteList.Rows[i];
                    row1.Visible = true;
                    row1.Selected = false;
                }
            }
            textBoxFilter.Text = "ex : www.google.com";
        }


        private void textBoxFilter_Enter(object sender, EventArgs e)
        {
            if (textBoxFilter.Text == "ex : www.google.com")
            {
                textBoxFilter.Text = String.Empty;
            }
        }

        /// <summary>
        /// With an empty grid this only restores a blank filter box to its placeholder. Otherwise,
        /// after confirmation, it removes all rows, hides the timing and count labels and resets
        /// the Start image.
        /// </summary>
        private void cleargrids_Click(object sender, EventArgs e)
        {
            if (GridSiteList.RowCount <= 0)
            {
                if (textBoxFilter.Text == String.Empty)
                {
                    textBoxFilter.Text = "ex : www.google.com";
                }
                return;
            }

            if (MessageBox.Show("Do you really want to clear all data ?", "Clear", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GridSiteList.Rows.Clear();
                HideLabels();

                Start.BackgroundImage = Rank_Checker.Properties.Resources.Start;
            }
        }
        /// <summary>
        /// ExitBox and label3 both ask for confirmation before Application.Exit; Exit_Click_1 exits
        /// without asking.
        /// </summary>
        private void ExitBox_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to exit ?", "Exit Alexa Rank Checker", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Help and AboutUs forms open modally, so the main window waits until they close; label2
        /// and label1 open the same forms.
        /// </summary>
        private void HelpBox_Click_1(object sender, EventArgs e)
        {
            Help frm = new Help();
            frm.ShowDialog();
        }
        private void AboutBox_Click(object sender, EventArgs e)
        {
            AboutUs about = new AboutUs();
            about.ShowDialog();
        }
        private void Exit_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.vendor.example/");
            }
            catch (Win32Exception)
            {
                // Mono finds xdg-open for a web address but does not start it, so it is started here.
                System.Diagnostics.Process.Start("xdg-open", "https://www.vendor.example/");
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to exit ?", "Exit Alexa Rank Checker", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
                return;
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            Help frm = new Help();
            frm.ShowDialog();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            AboutUs about = new AboutUs();
            about.ShowDialog();
        }

        /// <summary>
        /// Disposing components releases the Timer, toolTip and notifyIcon1 created on it. Child
        /// controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container while its properties are set and resumed at the
        /// end, so controls are positioned once. Placeholder texts, grid columns and every event
        /// handler are set up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.openFileDialog = new OpenFileDialog();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.backgroundWorker = new BackgroundWorker();
            this.WebsiteBox = new RichTextBox();
            this.textBoxFilter = new TextBox();
            this.panel6 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.label5 = new Label();
            this.label4 = new Label();
            this.GridSiteList = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Site = new DataGridViewTextBoxColumn();
            this.GlobalRank = new DataGridViewTextBoxColumn();
            this.LocalRank = new DataGridViewTextBoxColumn();
            this.DeltaRank = new DataGridViewTextBoxColumn();
            this.Country = new DataGridViewTextBoxColumn();
            this.SitesCounter = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblptime = new Label();
            this.ExportCsv = new Button();
            this.cleargrids = new Button();
            this.Refresh = new Button();
            this.Clear = new Button();
            this.BtnSearch = new Button();
            this.Start = new Button();
            this.Import = new Button();
            this.Tsites = new Button();
            this.btntime = new Button();
            this.panel10 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.pictureBox10 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox8 = new PictureBox();
            this.panel5 = new Panel();
            this.Dashboard = new Label();
            this.pictureBox6 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.panel9 = new Panel();
            this.label3 = new Label();
            this.ExitBox = new PictureBox();
            this.panel8 = new Panel();
            this.label2 = new Label();
            this.HelpBox = new PictureBox();
            this.panel7 = new Panel();
            this.label1 = new Label();
            this.AboutBox = new PictureBox();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.panel1 = new Panel();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.GridSiteList)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel10.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.ExitBox)).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.HelpBox)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.AboutBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            this.openFileDialog.Title = "Browse Text Files";
            // 
            // WebsiteBox
            // 
            this.WebsiteBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.WebsiteBox.Cursor = Cursors.Arrow;
            this.WebsiteBox.EnableAutoDragDrop = true;
            this.WebsiteBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.WebsiteBox.ForeColor = SystemColors.ControlDarkDark;
            this.WebsiteBox.HideSelection = false;
            this.WebsiteBox.Location = new Point(38, 46);
            this.WebsiteBox.Margin = new Padding(4);
            this.WebsiteBox.MinimumSize = new Size(100, 130);
            this.WebsiteBox.Name = "WebsiteBox";
            this.WebsiteBox.Size = new Size(841, 173);
            this.WebsiteBox.TabIndex = 1;
            this.WebsiteBox.Text = "Enter Website names here Or Import the list of sites...";
            this.WebsiteBox.Enter += new EventHandler(this.WebsiteBox_Enter);
            this.WebsiteBox.Leave += new EventHandler(this.WebsiteBox_Leave);
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFilter.ForeColor = SystemColors.ControlDarkDark;
            this.textBoxFilter.Location = new Point(38, 330);
            this.textBoxFilter.Multiline = true;
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new Size(399, 38);
            this.textBoxFilter.TabIndex = 40;
            this.textBoxFilter.Text = "ex : www.google.com";
            this.textBoxFilter.Enter += new EventHandler(this.textBoxFilter_Enter);
            this.textBoxFilter.Leave += new EventHandler(this.textBoxFilter_Leave);
            // 
            // panel6
            // 
            this.panel6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel6.BackColor = Color.WhiteSmoke;
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.tableLayoutPanel1);
            this.panel6.Location = new Point(1, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(1345, 96);
            this.panel6.TabIndex = 36;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = AnchorStyles.Left;
            this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new Point(11, 12);
            this.pictureBox5.Margin = new Padding(4);
            this.pictureBox5.MaximumSize = new Size(350, 77);
            this.pictureBox5.MinimumSize = new Size(350, 77);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(350, 77);
            this.pictureBox5.TabIndex = 17;
            this.pictureBox5.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Location = new Point(582, 209);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 85.28139F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.71861F));
            this.tableLayoutPanel1.Size = new Size(190, 285);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = Color.FromArgb(251, 251, 251);
            this.panel3.BackgroundImageLayout = ImageLayout.None;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.GridSiteList);
            this.panel3.Controls.Add(this.SitesCounter);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.lblptime);
            this.panel3.Controls.Add(this.WebsiteBox);
            this.panel3.Controls.Add(this.ExportCsv);
            this.panel3.Controls.Add(this.cleargrids);
            this.panel3.Controls.Add(this.Refresh);
            this.panel3.Controls.Add(this.Clear);
            this.panel3.Controls.Add(this.textBoxFilter);
            this.panel3.Controls.Add(this.BtnSearch);
            this.panel3.Controls.Add(this.Start);
            this.panel3.Controls.Add(this.Import);
            this.panel3.Controls.Add(this.Tsites);
            this.panel3.Controls.Add(this.btntime);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1069, 608);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(33, 14);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(243, 25);
            this.label5.TabIndex = 51;
            this.label5.Text = "Check for Multiple sites ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(33, 299);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(177, 25);
            this.label4.TabIndex = 50;
            this.label4.Text = "Check single site";
            // 
            // GridSiteList
            // 
            this.GridSiteList.AllowUserToAddRows = false;
            this.GridSiteList.AllowUserToDeleteRows = false;
            this.GridSiteList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.GridSiteList.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.GridSiteList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridSiteList.ColumnHeadersHeight = 30;
            this.GridSiteList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridSiteList.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Site,
            this.GlobalRank,
            this.LocalRank,
            this.DeltaRank,
            this.Country});
            this.GridSiteList.GridColor = SystemColors.ActiveCaptionText;
            this.GridSiteList.Location = new Point(38, 377);
            this.GridSiteList.Margin = new Padding(4);
            this.GridSiteList.MinimumSize = new Size(0, 10);
            this.GridSiteList.Name = "GridSiteList";
            this.GridSiteList.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.GridSiteList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.GridSiteList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.GridSiteList.Size = new Size(841, 191);
            this.GridSiteList.TabIndex = 49;
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 50;
            // 
            // Site
            // 
            this.Site.HeaderText = "Site";
            this.Site.Name = "Site";
            this.Site.ReadOnly = true;
            this.Site.Width = 353;
            // 
            // GlobalRank
            // 
            this.GlobalRank.HeaderText = "Global Rank";
            this.GlobalRank.Name = "GlobalRank";
            this.GlobalRank.ReadOnly = true;
            this.GlobalRank.Width = 200;
            // 
            // LocalRank
            // 
            this.LocalRank.HeaderText = "Local Rank";
            this.LocalRank.Name = "LocalRank";
            this.LocalRank.ReadOnly = true;
            this.LocalRank.Width = 200;
            // 
            // DeltaRank
            // 
            this.DeltaRank.HeaderText = "Delta Rank";
            this.DeltaRank.Name = "DeltaRank";
            this.DeltaRank.ReadOnly = true;
            this.DeltaRank.Width = 200;
            // 
            // Country
            // 
            this.Country.HeaderText = "Country Name";
            this.Country.Name = "Country";
            this.Country.ReadOnly = true;
            this.Country.Width = 200;
            // 
            // SitesCounter
            // 
            this.SitesCounter.AutoSize = true;
            this.SitesCounter.BackColor = Color.FromArgb(70, 68, 82);
            this.SitesCounter.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SitesCounter.ForeColor = Color.WhiteSmoke;
            this.SitesCounter.Location = new Point(150, 583);
            this.SitesCounter.Margin = new Padding(4, 0, 4, 0);
            this.SitesCounter.Name = "SitesCounter";
            this.SitesCounter.Size = new Size(0, 29);
            this.SitesCounter.TabIndex = 48;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(10, 278);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(965, 10);
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // lblptime
            // 
            this.lblptime.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblptime.AutoSize = true;
            this.lblptime.BackColor = Color.FromArgb(70, 68, 82);
            this.lblptime.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblptime.ForeColor = Color.WhiteSmoke;
            this.lblptime.Location = new Point(334, 585);
            this.lblptime.Margin = new Padding(4, 0, 4, 0);
            this.lblptime.Name = "lblptime";
            this.lblptime.Size = new Size(24, 25);
            this.lblptime.TabIndex = 46;
            this.lblptime.Text = "0";
            // 
            // ExportCsv
            // 
            this.ExportCsv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ExportCsv.BackColor = Color.Transparent;
            this.ExportCsv.BackgroundImage = Rank_Checker.Properties.Resources.ExportCsv;
            this.ExportCsv.BackgroundImageLayout = ImageLayout.None;
            this.ExportCsv.Cursor = Cursors.Hand;
            this.ExportCsv.FlatAppearance.BorderSize = 0;
            this.ExportCsv.FlatStyle = FlatStyle.Flat;
            this.ExportCsv.ForeColor = SystemColors.ButtonHighlight;
            this.ExportCsv.Location = new Point(719, 576);
            this.ExportCsv.Margin = new Padding(4);
            this.ExportCsv.Name = "ExportCsv";
            this.ExportCsv.Size = new Size(160, 40);
            this.ExportCsv.TabIndex = 19;
            this.ExportCsv.UseVisualStyleBackColor = false;
            this.ExportCsv.Click += new EventHandler(this.ExportCsv_Click_1);
            this.ExportCsv.MouseLeave += new EventHandler(this.ExportCsv_MouseLeave_1);
            this.ExportCsv.MouseHover += new EventHandler(this.ExportCsv_MouseHover_1);
            // 
            // cleargrids
            // 
            this.cleargrids.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cleargrids.BackColor = Color.Transparent;
            this.cleargrids.BackgroundImage = ((Image)(resources.GetObject("cleargrids.BackgroundImage")));
            this.cleargrids.BackgroundImageLayout = ImageLayout.None;
            this.cleargrids.Cursor = Cursors.Hand;
            this.cleargrids.FlatAppearance.BorderSize = 0;
            this.cleargrids.FlatStyle = FlatStyle.Flat;
            this.cleargrids.ForeColor = SystemColors.ButtonHighlight;
            this.cleargrids.Location = new Point(540, 576);
            this.cleargrids.Margin = new Padding(4);
            this.cleargrids.Name = "cleargrids";
            this.cleargrids.Size = new Size(165, 40);
            this.cleargrids.TabIndex = 27;
            this.cleargrids.UseVisualStyleBackColor = false;
            this.cleargrids.Click += new EventHandler(this.cleargrids_Click);
            this.cleargrids.MouseLeave += new EventHandler(this.cleargrids_MouseLeave_1);
            this.cleargrids.MouseHover += new EventHandler(this.cleargrids_MouseHover);
            // 
            // Refresh
            // 
            this.Refresh.BackColor = Color.Transparent;
            this.Refresh.BackgroundImage = Rank_Checker.Properties.Resources.Refresh;
            this.Refresh.BackgroundImageLayout = ImageLayout.None;
            this.Refresh.Cursor = Cursors.Hand;
            this.Refresh.FlatAppearance.BorderSize = 0;
            this.Refresh.FlatStyle = FlatStyle.Flat;
            this.Refresh.Location = new Point(589, 330);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new Size(126, 38);
            this.Refresh.TabIndex = 41;
            this.Refresh.UseVisualStyleBackColor = false;
            this.Refresh.Click += new EventHandler(this.Refresh_Click);
            this.Refresh.MouseLeave += new EventHandler(this.Refresh_MouseLeave);
            this.Refresh.MouseHover += new EventHandler(this.Refresh_MouseHover);
            // 
            // Clear
            // 
            this.Clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Clear.BackColor = Color.Transparent;
            this.Clear.BackgroundImage = Rank_Checker.Properties.Resources.Clear;
            this.Clear.BackgroundImageLayout = ImageLayout.None;
            this.Clear.Cursor = Cursors.Hand;
            this.Clear.FlatAppearance.BorderSize = 0;
            this.Clear.FlatStyle = FlatStyle.Flat;
            this.Clear.ForeColor = SystemColors.ButtonHighlight;
            this.Clear.Location = new Point(751, 227);
            this.Clear.Margin = new Padding(4);
            this.Clear.Name = "Clear";
            this.Clear.Size = new Size(127, 39);
            this.Clear.TabIndex = 15;
            this.Clear.UseVisualStyleBackColor = false;
            this.Clear.Click += new EventHandler(this.Clear_Click);
            this.Clear.MouseLeave += new EventHandler(this.Clear_MouseLeave);
            this.Clear.MouseHover += new EventHandler(this.Clear_MouseHover);
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackgroundImage = Rank_Checker.Properties.Resources.Check;
            this.BtnSearch.BackgroundImageLayout = ImageLayout.None;
            this.BtnSearch.Cursor = Cursors.Hand;
            this.BtnSearch.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.BtnSearch.FlatAppearance.BorderSize = 0;
            this.BtnSearch.FlatStyle = FlatStyle.Flat;
            this.BtnSearch.ForeColor = SystemColors.ActiveCaptionText;
            this.BtnSearch.Location = new Point(443, 330);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new Size(129, 40);
            this.BtnSearch.TabIndex = 39;
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new EventHandler(this.BtnSearch_Click);
            this.BtnSearch.MouseLeave += new EventHandler(this.BtnSearch_MouseLeave);
            this.BtnSearch.MouseHover += new EventHandler(this.BtnSearch_MouseHover);
            // 
            // Start
            // 
            this.Start.BackColor = Color.Transparent;
            this.Start.BackgroundImage = Rank_Checker.Properties.Resources.Start;
            this.Start.BackgroundImageLayout = ImageLayout.None;
            this.Start.Cursor = Cursors.Hand;
            this.Start.FlatAppearance.BorderSize = 0;
            this.Start.FlatStyle = FlatStyle.Flat;
            this.Start.ForeColor = SystemColors.ButtonHighlight;
            this.Start.Location = new Point(38, 227);
            this.Start.Margin = new Padding(4);
            this.Start.Name = "Start";
            this.Start.Size = new Size(127, 39);
            this.Start.TabIndex = 16;
            this.Start.UseVisualStyleBackColor = false;
            this.Start.Click += new EventHandler(this.Start_Click);
            this.Start.MouseLeave += new EventHandler(this.Start_MouseLeave);
            this.Start.MouseHover += new EventHandler(this.Start_MouseHover);
            // 
            // Import
            // 
            this.Import.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Import.BackColor = Color.Transparent;
            this.Import.BackgroundImage = ((Image)(resources.GetObject("Import.BackgroundImage")));
            this.Import.BackgroundImageLayout = ImageLayout.None;
            this.Import.Cursor = Cursors.Hand;
            this.Import.FlatAppearance.BorderSize = 0;
            this.Import.FlatStyle = FlatStyle.Flat;
            this.Import.ForeColor = SystemColors.ButtonHighlight;
            this.Import.Location = new Point(606, 227);
            this.Import.Margin = new Padding(4);
            this.Import.Name = "Import";
            this.Import.Size = new Size(127, 39);
            this.Import.TabIndex = 0;
            this.Import.UseVisualStyleBackColor = false;
            this.Import.Click += new EventHandler(this.Import_Click);
            this.Import.MouseLeave += new EventHandler(this.Import_MouseLeave);
            this.Import.MouseHover += new EventHandler(this.Import_MouseHover);
            // 
            // Tsites
            // 
            this.Tsites.BackColor = Color.Transparent;
            this.Tsites.BackgroundImage = ((Image)(resources.GetObject("Tsites.BackgroundImage")));
            this.Tsites.BackgroundImageLayout = ImageLayout.None;
            this.Tsites.Cursor = Cursors.Default;
            this.Tsites.FlatAppearance.BorderSize = 0;
            this.Tsites.FlatStyle = FlatStyle.Flat;
            this.Tsites.ForeColor = SystemColors.ButtonHighlight;
            this.Tsites.Location = new Point(38, 575);
            this.Tsites.Margin = new Padding(4);
            this.Tsites.Name = "Tsites";
            this.Tsites.Size = new Size(165, 40);
            this.Tsites.TabIndex = 55;
            this.Tsites.UseVisualStyleBackColor = false;
            // 
            // btntime
            // 
            this.btntime.BackColor = Color.Transparent;
            this.btntime.BackgroundImage = ((Image)(resources.GetObject("btntime.BackgroundImage")));
            this.btntime.BackgroundImageLayout = ImageLayout.None;
            this.btntime.Cursor = Cursors.Hand;
            this.btntime.FlatAppearance.BorderSize = 0;
            this.btntime.FlatStyle = FlatStyle.Flat;
            this.btntime.ForeColor = Color.WhiteSmoke;
            this.btntime.Location = new Point(211, 575);
            this.btntime.Margin = new Padding(4);
            this.btntime.Name = "btntime";
            this.btntime.Size = new Size(195, 40);
            this.btntime.TabIndex = 56;
            this.btntime.UseVisualStyleBackColor = false;
            // 
            // panel10
            // 
            this.panel10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel10.BackColor = Color.FromArgb(44, 46, 68);
            this.panel10.Controls.Add(this.pictureBox7);
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Controls.Add(this.pictureBox4);
            this.panel10.Controls.Add(this.pictureBox8);
            this.panel10.Controls.Add(this.panel5);
            this.panel10.Controls.Add(this.panel9);
            this.panel10.Controls.Add(this.panel8);
            this.panel10.Controls.Add(this.panel7);
            this.panel10.Location = new Point(1, 81);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(280, 613);
            this.panel10.TabIndex = 22;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new Point(-1, 179);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(312, 5);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 45;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new Point(-32, 375);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(312, 5);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 45;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(-1, 274);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(311, 5);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 45;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox8.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox8.Cursor = Cursors.Hand;
            this.pictureBox8.Image = Rank_Checker.Properties.Resources.tek_logo;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(31, 544);
            this.pictureBox8.Margin = new Padding(4, 4, 0, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(237, 53);
            this.pictureBox8.TabIndex = 54;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new EventHandler(this.pictureBox8_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(44, 46, 68);
            this.panel5.Controls.Add(this.Dashboard);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(280, 100);
            this.panel5.TabIndex = 49;
            // 
            // Dashboard
            // 
            this.Dashboard.AutoSize = true;
            this.Dashboard.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Dashboard.ForeColor = Color.FromArgb(65, 192, 255);
            this.Dashboard.Location = new Point(106, 31);
            this.Dashboard.Margin = new Padding(4, 0, 4, 0);
            this.Dashboard.Name = "Dashboard";
            this.Dashboard.RightToLeft = RightToLeft.No;
            this.Dashboard.Size = new Size(117, 25);
            this.Dashboard.TabIndex = 32;
            this.Dashboard.Text = "Dashboard";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new Point(-1, -3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(13, 86);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 47;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(0, 83);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(312, 5);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = AnchorStyles.None;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(45, 24);
            this.pictureBox2.Margin = new Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(55, 43);
            this.pictureBox2.TabIndex = 34;
            this.pictureBox2.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(44, 46, 68);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.ExitBox);
            this.panel9.Cursor = Cursors.Hand;
            this.panel9.Location = new Point(2, 288);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(259, 87);
            this.panel9.TabIndex = 52;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(65, 192, 255);
            this.label3.Location = new Point(109, 28);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.No;
            this.label3.Size = new Size(48, 25);
            this.label3.TabIndex = 32;
            this.label3.Text = "Exit";
            this.label3.Click += new EventHandler(this.label3_Click);
            this.label3.MouseLeave += new EventHandler(this.label3_MouseLeave);
            this.label3.MouseHover += new EventHandler(this.label3_MouseHover);
            // 
            // ExitBox
            // 
            this.ExitBox.BackgroundImageLayout = ImageLayout.None;
            this.ExitBox.Cursor = Cursors.Hand;
            this.ExitBox.Image = ((Image)(resources.GetObject("ExitBox.Image")));
            this.ExitBox.InitialImage = null;
            this.ExitBox.Location = new Point(51, 24);
            this.ExitBox.Margin = new Padding(4);
            this.ExitBox.Name = "ExitBox";
            this.ExitBox.Size = new Size(50, 43);
            this.ExitBox.TabIndex = 16;
            this.ExitBox.TabStop = false;
            this.ExitBox.Click += new EventHandler(this.ExitBox_Click_1);
            this.ExitBox.MouseLeave += new EventHandler(this.ExitBox_MouseLeave);
            this.ExitBox.MouseHover += new EventHandler(this.ExitBox_MouseHover);
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(44, 46, 68);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.HelpBox);
            this.panel8.Cursor = Cursors.Hand;
            this.panel8.Location = new Point(1, 190);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(256, 93);
            this.panel8.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(65, 192, 255);
            this.label2.Location = new Point(110, 30);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.No;
            this.label2.Size = new Size(56, 25);
            this.label2.TabIndex = 32;
            this.label2.Text = "Help";
            this.label2.Click += new EventHandler(this.label2_Click);
            this.label2.MouseLeave += new EventHandler(this.label2_MouseLeave);
            this.label2.MouseHover += new EventHandler(this.label2_MouseHover);
            // 
            // HelpBox
            // 
            this.HelpBox.BackgroundImageLayout = ImageLayout.None;
            this.HelpBox.Cursor = Cursors.Hand;
            this.HelpBox.Image = ((Image)(resources.GetObject("HelpBox.Image")));
            this.HelpBox.Location = new Point(49, 20);
            this.HelpBox.Margin = new Padding(4);
            this.HelpBox.Name = "HelpBox";
            this.HelpBox.Size = new Size(50, 43);
            this.HelpBox.TabIndex = 15;
            this.HelpBox.TabStop = false;
            this.HelpBox.Click += new EventHandler(this.HelpBox_Click_1);
            this.HelpBox.MouseLeave += new EventHandler(this.HelpBox_MouseLeave_1);
            this.HelpBox.MouseHover += new EventHandler(this.HelpBox_MouseHover_1);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(44, 46, 68);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.AboutBox);
            this.panel7.Cursor = Cursors.Hand;
            this.panel7.Location = new Point(1, 95);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(256, 92);
            this.panel7.TabIndex = 50;
            this.panel7.Enter += new EventHandler(this.panel7_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(65, 192, 255);
            this.label1.Location = new Point(106, 30);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.No;
            this.label1.Size = new Size(101, 25);
            this.label1.TabIndex = 32;
            this.label1.Text = "About Us";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.label1.MouseLeave += new EventHandler(this.label1_MouseLeave);
            this.label1.MouseHover += new EventHandler(this.label1_MouseHover);
            // 
            // AboutBox
            // 
            this.AboutBox.Cursor = Cursors.Hand;
            this.AboutBox.Image = ((Image)(resources.GetObject("AboutBox.Image")));
            this.AboutBox.Location = new Point(46, 21);
            this.AboutBox.Margin = new Padding(4);
            this.AboutBox.Name = "AboutBox";
            this.AboutBox.Size = new Size(50, 43);
            this.AboutBox.TabIndex = 19;
            this.AboutBox.TabStop = false;
            this.AboutBox.Click += new EventHandler(this.AboutBox_Click);
            this.AboutBox.MouseLeave += new EventHandler(this.AboutBox_MouseLeave_1);
            this.AboutBox.MouseHover += new EventHandler(this.AboutBox_MouseHover_1);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "Alexa Rank Checker ";
            this.notifyIcon1.BalloonTipTitle = "Alexa Rank Checker ";
            this.notifyIcon1.Icon = ((Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Alexa Rank Checker ";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new Point(277, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1069, 608);
            this.panel1.TabIndex = 37;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(251, 251, 251);
            this.ClientSize = new Size(1348, 687);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(1130, 626);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Alexa Rank Checker by Valtevia";
            this.Load += new EventHandler(this.MainForm_Load);
            this.Resize += new EventHandler(this.MainForm_Resize);
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.GridSiteList)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel10.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((ISupportInitialize)(this.ExitBox)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((ISupportInitialize)(this.HelpBox)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.AboutBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
