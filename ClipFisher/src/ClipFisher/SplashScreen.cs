using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClipFisher
{
	/// <summary>
	/// Borderless start screen with the product name and version, shown while the main window opens.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label LabelProduct;

		public SplashScreen()
		{
			InitializeComponent();

			LabelProduct.Text = Application.ProductName + " " + Application.ProductVersion;
		}

		// The caller blocks its thread right after Show, so the splash paints itself once visible.
		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			if (value)
				Application.DoEvents();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.LabelProduct = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// LabelProduct
			// 
			this.LabelProduct.BackColor = System.Drawing.Color.Transparent;
			this.LabelProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.LabelProduct.ForeColor = System.Drawing.Color.White;
			this.LabelProduct.Name = "LabelProduct";
			this.LabelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SplashScreen
			// 
			this.BackgroundImage = global::ClipFisher.Properties.Resources.Background;
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Controls.Add(this.LabelProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
