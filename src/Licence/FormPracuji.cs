/*
 * A fixed-size, centred form with no controls and no control box that shows only a background
 * image loaded from its resources.
 */
namespace licence
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	
	/// <summary>
	/// Summary description for FormPracuji.
	/// </summary>
	class FormPracuji : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public FormPracuji()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer container only on explicit disposal, then lets the base form free
		/// its window.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormPracuji));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(300, 118);
			this.ControlBox = false;
			this.MaximumSize = new System.Drawing.Size(308, 152);
			this.MinimumSize = new System.Drawing.Size(308, 152);
			this.Name = "FormPracuji";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Eddica - oveřuji údaje";
		}
		#endregion
	}
}
