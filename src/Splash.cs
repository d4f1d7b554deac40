/*
 * Shows the splash image and runs the licence check once the form is visible. On failure it exits;
 * otherwise a 100 ms timer opens MainForm and hides the splash. Hiding rather than closing matters
 * because closing the splash exits the application.
 */
using System;
using System.Windows.Forms;

namespace Rank_Checker
{
	public class Splash : Form
	{
		private Timer timer;
		private System.ComponentModel.IContainer components;
		private Timer Timers;

		public Splash()
		{
			InitializeComponent();
		}

		private void Splash_Shown(object sender, EventArgs e)
		{
			// Lets the splash paint before the blocking licence call.
			Application.DoEvents();

			var pSysName = "YOUR_SYSTEM_ID";
			string pCust = "alexachecker";
			var version = "Alexa Rank Checker " + Globals.Version.Bonus;
			var pOwner = "valtevia";

			if (new TeknikLic.PublicSys().AuthenticateBonus(pSysName, version, pCust, pOwner))
			{
				var path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\valtevia\\Alexa Rank Checker";
				// Only the parent folder of this per-user data path is created; the path itself is
				// not made.
				if (!System.IO.File.Exists(path))
				{
					var objDir = System.IO.Path.GetDirectoryName(path);
					if (!System.IO.Directory.Exists(objDir))
					{
						System.IO.Directory.CreateDirectory(objDir);
					}

				}

				timer = new Timer();
				timer.Interval = 100;
				timer.Start();
				timer.Tick += Timers_Tick;

			}
			else
			{
				Application.Exit();
			}

		}

		private void Timers_Tick(object sender, EventArgs e)
		{
			timer.Stop();
			var form = new MainForm();
			form.Show();
			Hide();
		}

		private void Splash_FormClosed(object sender, FormClosedEventArgs e)
		{
			Application.Exit();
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
			this.components = new System.ComponentModel.Container();
			this.Timers = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// Timers
			// 
			this.Timers.Tick += new System.EventHandler(this.Timers_Tick);
			// 
			// Splash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::Rank_Checker.Properties.Resources.rank_checker_splash;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1007, 497);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Splash";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Splash_FormClosed);
			this.Shown += new System.EventHandler(this.Splash_Shown);
			this.ResumeLayout(false);
		}
	}
}
