/*
 * Progress dialog whose public label and bar are written by the rank lookup through Invoke; its
 * title-bar close control is disabled, so the Close button hides it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rank_Checker
{
	public class Wait : Form
	{
		private const int CP_NOCLOSE_BUTTON = 0x200;
		private IContainer components;
		public Label progress;
		public ProgressBar progressBar;
		public Label status;
		private Panel panel1;
		private Button Close;

		protected override CreateParams CreateParams
		{
			get
			{
				var myCp = base.CreateParams;
				// Setting this class-style bit disables the title-bar close button.
				myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
				return myCp;
			}
		}
		public Wait()
		{
			InitializeComponent();
		}

		private void Wait_Load(object sender, System.EventArgs e)
		{

		}

		private void Close_Click(object sender, System.EventArgs e)
		{
			// Only hides: the rank lookup still writes to this window and closes it when it ends.
			Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Wait));
			this.progress = new Label();
			this.progressBar = new ProgressBar();
			this.status = new Label();
			this.panel1 = new Panel();
			this.Close = new Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// progress
			// 
			this.progress.AutoSize = true;
			this.progress.Font = new Font("Roboto", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.progress.Location = new Point(13, 181);
			this.progress.Margin = new Padding(4, 0, 4, 0);
			this.progress.Name = "progress";
			this.progress.Size = new Size(124, 20);
			this.progress.TabIndex = 8;
			this.progress.Text = "Fetching Sites :";
			// 
			// progressBar
			// 
			this.progressBar.ForeColor = Color.FromArgb(41, 171, 226);
			this.progressBar.Location = new Point(20, 111);
			this.progressBar.Margin = new Padding(4);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(716, 28);
			this.progressBar.TabIndex = 7;
			// 
			// status
			// 
			this.status.AutoSize = true;
			this.status.Font = new Font("Roboto", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.status.ForeColor = Color.Black;
			this.status.Location = new Point(14, 19);
			this.status.Margin = new Padding(4, 0, 4, 0);
			this.status.Name = "status";
			this.status.Size = new Size(160, 29);
			this.status.TabIndex = 6;
			this.status.Text = "Please Wait...";
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(65, 192, 255);
			this.panel1.Controls.Add(this.status);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(752, 71);
			this.panel1.TabIndex = 10;
			// 
			// Close
			// 
			this.Close.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.Close.BackColor = Color.Transparent;
			this.Close.BackgroundImage = ((Image)(resources.GetObject("Close.BackgroundImage")));
			this.Close.BackgroundImageLayout = ImageLayout.Stretch;
			this.Close.Cursor = Cursors.Hand;
			this.Close.FlatAppearance.BorderSize = 0;
			this.Close.FlatStyle = FlatStyle.Flat;
			this.Close.ForeColor = SystemColors.ButtonHighlight;
			this.Close.Location = new Point(607, 181);
			this.Close.Margin = new Padding(4);
			this.Close.Name = "Close";
			this.Close.Size = new Size(129, 37);
			this.Close.TabIndex = 16;
			this.Close.UseVisualStyleBackColor = false;
			this.Close.Click += new System.EventHandler(this.Close_Click);
			// 
			// Wait
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(752, 241);
			this.Controls.Add(this.Close);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Wait";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Wait";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
