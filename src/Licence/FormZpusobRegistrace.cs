namespace licence
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Okno pro výběr způsobu registrace produktu, sem se vrací tlačítko Zpět.
	/// </summary>
	public class FormZpusobRegistrace : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox LicencniCislo;
		private System.Windows.Forms.Button buttonTelefon;
		private Licence aktualniLic;

		public FormZpusobRegistrace(Licence licence)
		{
			aktualniLic = licence;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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
			this.label1 = new System.Windows.Forms.Label();
			this.LicencniCislo = new System.Windows.Forms.TextBox();
			this.buttonTelefon = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 25);
			this.label1.TabIndex = 0;
			this.label1.Text = "Licenční číslo";
			// 
			// LicencniCislo
			// 
			this.LicencniCislo.Location = new System.Drawing.Point(24, 49);
			this.LicencniCislo.Name = "LicencniCislo";
			this.LicencniCislo.Size = new System.Drawing.Size(200, 20);
			this.LicencniCislo.TabIndex = 1;
			// 
			// buttonTelefon
			// 
			this.buttonTelefon.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonTelefon.Location = new System.Drawing.Point(24, 88);
			this.buttonTelefon.Name = "buttonTelefon";
			this.buttonTelefon.Size = new System.Drawing.Size(200, 23);
			this.buttonTelefon.TabIndex = 2;
			this.buttonTelefon.Text = "Registrace telefonem";
			this.buttonTelefon.Click += new System.EventHandler(this.buttonTelefon_Click);
			// 
			// FormZpusobRegistrace
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(248, 136);
			this.Controls.Add(this.buttonTelefon);
			this.Controls.Add(this.LicencniCislo);
			this.Controls.Add(this.label1);
			this.Name = "FormZpusobRegistrace";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Registrace produktu";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Button telefon
		/// <summary>
		/// Opens registration by phone with the typed licence number before disposing this window.
		/// </summary>
		private void buttonTelefon_Click(object sender, System.EventArgs e)
		{
			FormTelefon formTelefon = new FormTelefon(aktualniLic, LicencniCislo.Text.Trim());
			formTelefon.Show();
			base.Dispose();
		}
		#endregion
	}
}
