using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Windows.Forms;

namespace LICENCE
{
	public partial class WindowsForm1_f : System.Windows.Forms.Form
	{

		// Requis par le Concepteur Windows Form
		public virtual System.ComponentModel.IContainer components { get; set; }

		// REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		// Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		// Ne la modifiez pas en utilisant l'éditeur de code.
		 public virtual System.Windows.Forms.Label label1 { get; set; }

		 public virtual System.Windows.Forms.Label label2 { get; set; }

		public WindowsForm1_f()
		{
			this.Activated += new System.EventHandler(WindowsForm1_Activated);
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsForm1_f));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//label1
			//
			this.label1.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(37, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(246, 60);
			this.label1.TabIndex = 0;
			this.label1.Text = "PLEASE WAIT ...";
			//
			//label2
			//
			this.label2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.label2.Location = new System.Drawing.Point(96, 168);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 44);
			this.label2.TabIndex = 1;
			this.label2.Text = "Succes";
			this.label2.Visible = false;
			//
			//WindowsForm1
			//
			this.ClientSize = new System.Drawing.Size(311, 260);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "WindowsForm1";
			this.Text = "LICENSE Update";
			this.ResumeLayout(false);

		}

	}

}
