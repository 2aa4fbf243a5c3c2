namespace DlaInsERT
{
    partial class LicencjaDla
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radTBNIP = new Telerik.WinControls.UI.RadTextBox();
            this.radTBOpis = new Telerik.WinControls.UI.RadTextBox();
            this.radTBProgram = new Telerik.WinControls.UI.RadTextBox();
            this.radTBWersja = new Telerik.WinControls.UI.RadTextBox();
            this.radTBKlucz = new Telerik.WinControls.UI.RadTextBox();
            this.radBtnOK = new Telerik.WinControls.UI.RadButton();
            this.radBtnAnuluj = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            //
            // etykiety
            //
            this.radLabel1.Location = new System.Drawing.Point(12, 14);
            this.radLabel1.Text = "NIP:";
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Text = "Podmiot:";
            this.radLabel3.Location = new System.Drawing.Point(12, 70);
            this.radLabel3.Text = "Program:";
            this.radLabel4.Location = new System.Drawing.Point(12, 98);
            this.radLabel4.Text = "Wersja:";
            this.radLabel5.Location = new System.Drawing.Point(12, 126);
            this.radLabel5.Text = "Klucz licencji:";
            //
            // pola tylko do odczytu
            //
            this.radTBNIP.Location = new System.Drawing.Point(110, 12);
            this.radTBNIP.Name = "radTBNIP";
            this.radTBNIP.ReadOnly = true;
            this.radTBNIP.Size = new System.Drawing.Size(300, 20);
            this.radTBOpis.Location = new System.Drawing.Point(110, 40);
            this.radTBOpis.Name = "radTBOpis";
            this.radTBOpis.ReadOnly = true;
            this.radTBOpis.Size = new System.Drawing.Size(300, 20);
            this.radTBProgram.Location = new System.Drawing.Point(110, 68);
            this.radTBProgram.Name = "radTBProgram";
            this.radTBProgram.ReadOnly = true;
            this.radTBProgram.Size = new System.Drawing.Size(300, 20);
            this.radTBWersja.Location = new System.Drawing.Point(110, 96);
            this.radTBWersja.Name = "radTBWersja";
            this.radTBWersja.ReadOnly = true;
            this.radTBWersja.Size = new System.Drawing.Size(300, 20);
            //
            // radTBKlucz
            //
            this.radTBKlucz.Location = new System.Drawing.Point(110, 124);
            this.radTBKlucz.Name = "radTBKlucz";
            this.radTBKlucz.Size = new System.Drawing.Size(300, 20);
            //
            // radBtnOK
            //
            this.radBtnOK.Location = new System.Drawing.Point(236, 160);
            this.radBtnOK.Name = "radBtnOK";
            this.radBtnOK.Size = new System.Drawing.Size(84, 24);
            this.radBtnOK.Text = "OK";
            this.radBtnOK.Click += new System.EventHandler(this.radBtnOK_Click);
            //
            // radBtnAnuluj
            //
            this.radBtnAnuluj.Location = new System.Drawing.Point(326, 160);
            this.radBtnAnuluj.Name = "radBtnAnuluj";
            this.radBtnAnuluj.Size = new System.Drawing.Size(84, 24);
            this.radBtnAnuluj.Text = "Anuluj";
            this.radBtnAnuluj.Click += new System.EventHandler(this.radBtnAnuluj_Click);
            //
            // LicencjaDla
            //
            this.ClientSize = new System.Drawing.Size(424, 196);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radLabel1, this.radLabel2, this.radLabel3, this.radLabel4, this.radLabel5,
                this.radTBNIP, this.radTBOpis, this.radTBProgram, this.radTBWersja, this.radTBKlucz, this.radBtnOK, this.radBtnAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencjaDla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licencja dla podmiotu";
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox radTBNIP;
        private Telerik.WinControls.UI.RadTextBox radTBOpis;
        private Telerik.WinControls.UI.RadTextBox radTBProgram;
        private Telerik.WinControls.UI.RadTextBox radTBWersja;
        private Telerik.WinControls.UI.RadTextBox radTBKlucz;
        private Telerik.WinControls.UI.RadButton radBtnOK;
        private Telerik.WinControls.UI.RadButton radBtnAnuluj;
    }
}
