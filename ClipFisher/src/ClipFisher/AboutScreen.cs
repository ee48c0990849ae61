using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ClipFisher
{
	/// <summary>
	/// About box with the product name, version and copyright.
	/// </summary>
	public class AboutScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label LabelProduct;
		private System.Windows.Forms.Label LabelVersion;
		private System.Windows.Forms.Label LabelCopyright;
		private System.Windows.Forms.Button BtnOK;

		public AboutScreen()
		{
			InitializeComponent();

			// Runs after InitializeComponent, which sets Text to "About", so the title becomes
			// "About" followed by the product name.
			Text = Text + " " + Application.ProductName;
			LabelProduct.Text = Application.CompanyName + " " + Application.ProductName;
			LabelVersion.Text = Application.ProductVersion;
			object[] copyright = typeof(AboutScreen).Assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			LabelCopyright.Text = ((AssemblyCopyrightAttribute)copyright[0]).Copyright;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.LabelProduct = new System.Windows.Forms.Label();
			this.LabelVersion = new System.Windows.Forms.Label();
			this.LabelCopyright = new System.Windows.Forms.Label();
			this.BtnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LabelProduct
			// 
			this.LabelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.LabelProduct.Location = new System.Drawing.Point(12, 12);
			this.LabelProduct.Name = "LabelProduct";
			this.LabelProduct.Size = new System.Drawing.Size(296, 24);
			// 
			// LabelVersion
			// 
			this.LabelVersion.Location = new System.Drawing.Point(12, 44);
			this.LabelVersion.Name = "LabelVersion";
			this.LabelVersion.Size = new System.Drawing.Size(296, 18);
			// 
			// LabelCopyright
			// 
			this.LabelCopyright.Location = new System.Drawing.Point(12, 66);
			this.LabelCopyright.Name = "LabelCopyright";
			this.LabelCopyright.Size = new System.Drawing.Size(296, 18);
			// 
			// BtnOK
			// 
			this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BtnOK.Location = new System.Drawing.Point(233, 96);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(75, 26);
			this.BtnOK.Text = "OK";
			this.BtnOK.UseVisualStyleBackColor = true;
			// 
			// AboutScreen
			// 
			this.AcceptButton = this.BtnOK;
			this.ClientSize = new System.Drawing.Size(320, 134);
			this.Controls.Add(this.LabelProduct);
			this.Controls.Add(this.LabelVersion);
			this.Controls.Add(this.LabelCopyright);
			this.Controls.Add(this.BtnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
