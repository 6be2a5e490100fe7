/*
 * Shows the licence number passed in and a hardware key from the Licence object, and takes an
 * activation number the user types. Registering writes both numbers into the registry under the
 * licence's path. It rejects them when a product check on the shared product key reports true, and
 * otherwise asks the Licence to register the user. Going back opens the registration-method form
 * with the same Licence, and cancelling only disposes this form.
 */
namespace licence
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.Management;
	
	/// <summary>
	/// Summary description for formTelefon.
	/// </summary>
	class FormTelefon : System.Windows.Forms.Form
	{
		
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label hardverovyKlic;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox AktivacniCislo;
		private System.Windows.Forms.Button buttonZpet;
		private System.Windows.Forms.Button buttonStorno;
		private System.Windows.Forms.Button buttonRegistrovat;
		private Licence aktualniLic;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label LicencniCislo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private string LicenceKey = "";

		/// <summary>
		/// A null licence throws before any control exists. LicCislo is kept in LicenceKey and
		/// shown only once the form loads.
		/// </summary>
		public FormTelefon(Licence licence, string LicCislo)
		{
			if(licence==null)
			{
				throw new Exception("Nenastavil jsi adresu serveru nebo program pro ktery to pouzivas");
			}
			LicenceKey = LicCislo;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTelefon));
			this.label1 = new System.Windows.Forms.Label();
			this.hardverovyKlic = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.AktivacniCislo = new System.Windows.Forms.TextBox();
			this.buttonZpet = new System.Windows.Forms.Button();
			this.buttonStorno = new System.Windows.Forms.Button();
			this.buttonRegistrovat = new System.Windows.Forms.Button();
			this.LicencniCislo = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label1.Location = new System.Drawing.Point(24, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(528, 144);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// hardverovyKlic
			// 
			this.hardverovyKlic.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.hardverovyKlic.ForeColor = System.Drawing.Color.Firebrick;
			this.hardverovyKlic.Location = new System.Drawing.Point(384, 225);
			this.hardverovyKlic.Name = "hardverovyKlic";
			this.hardverovyKlic.Size = new System.Drawing.Size(184, 40);
			this.hardverovyKlic.TabIndex = 1;
			this.hardverovyKlic.Text = "HOe04lo";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(386, 200);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 25);
			this.label2.TabIndex = 2;
			this.label2.Text = "Registrační číslo";
			// 
			// AktivacniCislo
			// 
			this.AktivacniCislo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.AktivacniCislo.ForeColor = System.Drawing.Color.Firebrick;
			this.AktivacniCislo.Location = new System.Drawing.Point(200, 288);
			this.AktivacniCislo.Name = "AktivacniCislo";
			this.AktivacniCislo.Size = new System.Drawing.Size(200, 36);
			this.AktivacniCislo.TabIndex = 0;
			// 
			// buttonZpet
			// 
			this.buttonZpet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonZpet.Location = new System.Drawing.Point(400, 368);
			this.buttonZpet.Name = "buttonZpet";
			this.buttonZpet.Size = new System.Drawing.Size(75, 23);
			this.buttonZpet.TabIndex = 2;
			this.buttonZpet.Text = "Zpět";
			this.buttonZpet.Click += new System.EventHandler(this.buttonZpet_Click);
			// 
			// buttonStorno
			// 
			this.buttonStorno.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonStorno.Location = new System.Drawing.Point(304, 368);
			this.buttonStorno.Name = "buttonStorno";
			this.buttonStorno.Size = new System.Drawing.Size(75, 23);
			this.buttonStorno.TabIndex = 3;
			this.buttonStorno.Text = "Storno";
			this.buttonStorno.Click += new System.EventHandler(this.buttonStorno_Click);
			// 
			// buttonRegistrovat
			// 
			this.buttonRegistrovat.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonRegistrovat.Location = new System.Drawing.Point(496, 368);
			this.buttonRegistrovat.Name = "buttonRegistrovat";
			this.buttonRegistrovat.Size = new System.Drawing.Size(75, 23);
			this.buttonRegistrovat.TabIndex = 1;
			this.buttonRegistrovat.Text = "Registrovat";
			this.buttonRegistrovat.Click += new System.EventHandler(this.buttonRegistrovat_Click);
			// 
			// LicencniCislo
			// 
			this.LicencniCislo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LicencniCislo.ForeColor = System.Drawing.Color.Firebrick;
			this.LicencniCislo.Location = new System.Drawing.Point(24, 225);
			this.LicencniCislo.Name = "LicencniCislo";
			this.LicencniCislo.Size = new System.Drawing.Size(184, 40);
			this.LicencniCislo.TabIndex = 4;
			this.LicencniCislo.Text = "Licence";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 200);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 25);
			this.label4.TabIndex = 5;
			this.label4.Text = "Licenční číslo";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.Location = new System.Drawing.Point(24, 288);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 32);
			this.label3.TabIndex = 6;
			this.label3.Text = "Zadejte aktivační číslo, které získate od operátora";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label5.Location = new System.Drawing.Point(26, 159);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(526, 32);
			this.label5.TabIndex = 7;
			this.label5.Text = "Při uvádění licenčního a registračního čísla operátorovi pozor na velká a malá pí" +
    "smena a písmenko malé \"o\" a nula \"0\".";
			// 
			// FormTelefon
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 406);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.LicencniCislo);
			this.Controls.Add(this.buttonZpet);
			this.Controls.Add(this.buttonStorno);
			this.Controls.Add(this.buttonRegistrovat);
			this.Controls.Add(this.AktivacniCislo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.hardverovyKlic);
			this.Controls.Add(this.label1);
			this.Name = "FormTelefon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Eddica - registrace produktu";
			this.Load += new System.EventHandler(this.FormTelefon_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// The hardware key label is filled first, then the licence label; both replace the
		/// designer's placeholder texts.
		/// </summary>
		private void FormTelefon_Load(object sender, System.EventArgs e)
		{
			getHardwareKey();
			LicencniCislo.Text = LicenceKey;
		}

		
		/// <summary>
		/// vyvolání generace hardwarového klíče
		/// </summary>
		private void getHardwareKey()
		{
			
			hardverovyKlic.Text = aktualniLic.returnHWKey();
		}
		#region Button storno
		/// <summary>
		/// zarucuje ukonceni programu
		/// </summary>
		private void buttonStorno_Click(object sender, System.EventArgs e)
		{
			base.Dispose();
		}
		#endregion
		#region Button zpet
		private void buttonZpet_Click(object sender, System.EventArgs e)
		{
			// The registration-method form receives the same Licence object before this form is
			// disposed.
			FormZpusobRegistrace formZpusob = new FormZpusobRegistrace(aktualniLic);
			formZpusob.Show();
			base.Dispose();
		}
		#endregion
		#region Button registrovat
		/// <summary>
		/// tlačítko, které provede zápis aktivačního a licenčního čísla do registru a poté volá třídu, která provede verifikační proceduru
		/// </summary>
		private void buttonRegistrovat_Click(object sender, System.EventArgs e)
		{
			// Both values are trimmed and written before any check runs; the licence value is read
			// back from the label set at load.
			Registr.writeToReg(AktivacniCislo.Text.Trim(),"ActivityKey", aktualniLic.getPathRegistry);
			Registr.writeToReg(LicencniCislo.Text.Trim(), "LicenceKey", aktualniLic.getPathRegistry);
			// This check reads the fixed product root key, not the licence's own path. When it
			// reports true, both values just written are reset to empty strings.
			if(Registr.verificationProducts("SOFTWARE\\EDDICA\\"))
			{
				MessageBox.Show("Na tomto počítači již je pod tímto licenčním číslem registrován jiný program");
				Registr.writeToReg("","ActivityKey",aktualniLic.getPathRegistry);
				Registr.writeToReg("","LicenceKey",aktualniLic.getPathRegistry);
				return;
			}
			// On success the application is asked to exit. On failure both registry values are
			// reset to empty, as in the check above.
			if(aktualniLic.registeringUser()==true)
			{
				MessageBox.Show("Registrace proběhla v pořádku. Pro správné dokončení bude program ukončen.");
				Application.Exit();
				this.Dispose();
			}
			else
			{
				MessageBox.Show("Registrace se nezdařila");
				Registr.writeToReg("","ActivityKey",aktualniLic.getPathRegistry);
				Registr.writeToReg("","LicenceKey",aktualniLic.getPathRegistry);
			}
		}
		#endregion
	}
}
