/*
 * Builds a fixed dialog with a label above a progress bar. Once the form is shown, it starts
 * Upgrader.Upgrade on a new thread. The constructor records the form in a static field, so other
 * code can reach it through Instance.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace jalvovik
{
	/// <summary>
	/// The upgrader's window: a message and a progress bar while Upgrader.Upgrade runs on a worker
	/// thread; Upgrade closes the application when it is done.
	/// </summary>
	public class MainWnd : Form
	{
		#region Member variables
		static MainWnd m_instance;

		public SkinLabel info;
		public SkinProgressBar progressBar;
		#endregion

		#region Constructor
		public MainWnd()
		{
			// This is set before InitializeComponent, so Instance already points at this form
			// while its controls are built.
			m_instance = this;
			InitializeComponent();
		}
		#endregion

		#region Public properties
		public static MainWnd Instance
		{
			get
			{
				return m_instance;
			}
		}
		#endregion

		#region Designer code
		void InitializeComponent()
		{
			this.info = new SkinLabel();
			this.progressBar = new SkinProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.info)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
			this.SuspendLayout();
			//
			// info
			//
			this.info.Location = new Point(12, 12);
			this.info.Name = "info";
			this.info.Size = new Size(316, 40);
			this.info.TextAlign = ContentAlignment.MiddleCenter;
			//
			// progressBar
			//
			this.progressBar.BackColor = Color.Transparent;
			this.progressBar.Location = new Point(12, 60);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(316, 22);
			//
			// MainWnd
			//
			this.ClientSize = new Size(340, 94);
			this.Controls.Add(this.info);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainWnd";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Upgrade";
			((System.ComponentModel.ISupportInitialize)(this.info)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Overrided methods
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// The thread starts in OnShown rather than in the constructor, so the window is on
			// screen before the work begins. It is a foreground thread, so it keeps the process
			// alive until Upgrade returns.
			new Thread(new ThreadStart(Upgrader.Upgrade)).Start();
		}
		#endregion
	}
}
