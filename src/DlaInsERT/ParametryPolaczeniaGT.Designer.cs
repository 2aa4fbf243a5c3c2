namespace DlaInsERT
{
    partial class ParametryPolaczeniaGT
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
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radTBSerwer = new Telerik.WinControls.UI.RadTextBox();
            this.radTBBaza = new Telerik.WinControls.UI.RadTextBox();
            this.radRBWindows = new Telerik.WinControls.UI.RadRadioButton();
            this.radRBSQL = new Telerik.WinControls.UI.RadRadioButton();
            this.radTBUzytkownik = new Telerik.WinControls.UI.RadTextBox();
            this.radTBHaslo = new Telerik.WinControls.UI.RadTextBox();
            this.radBtnOperatorzy = new Telerik.WinControls.UI.RadButton();
            this.radDDLOperator = new Telerik.WinControls.UI.RadDropDownList();
            this.radTBHasloOperatora = new Telerik.WinControls.UI.RadTextBox();
            this.radBtnOK = new Telerik.WinControls.UI.RadButton();
            this.radBtnAnuluj = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            //
            // etykiety
            //
            this.radLabel1.Location = new System.Drawing.Point(12, 14);
            this.radLabel1.Text = "Serwer:";
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Text = "Baza danych:";
            this.radLabel3.Location = new System.Drawing.Point(12, 98);
            this.radLabel3.Text = "Użytkownik:";
            this.radLabel4.Location = new System.Drawing.Point(12, 126);
            this.radLabel4.Text = "Hasło:";
            this.radLabel5.Location = new System.Drawing.Point(12, 168);
            this.radLabel5.Text = "Operator:";
            this.radLabel6.Location = new System.Drawing.Point(12, 196);
            this.radLabel6.Text = "Hasło operatora:";
            //
            // radTBSerwer
            //
            this.radTBSerwer.Location = new System.Drawing.Point(120, 12);
            this.radTBSerwer.Name = "radTBSerwer";
            this.radTBSerwer.Size = new System.Drawing.Size(240, 20);
            //
            // radTBBaza
            //
            this.radTBBaza.Location = new System.Drawing.Point(120, 40);
            this.radTBBaza.Name = "radTBBaza";
            this.radTBBaza.Size = new System.Drawing.Size(240, 20);
            //
            // radRBWindows
            //
            this.radRBWindows.Location = new System.Drawing.Point(120, 70);
            this.radRBWindows.Name = "radRBWindows";
            this.radRBWindows.Size = new System.Drawing.Size(110, 18);
            this.radRBWindows.Text = "Windows";
            //
            // radRBSQL
            //
            this.radRBSQL.Location = new System.Drawing.Point(240, 70);
            this.radRBSQL.Name = "radRBSQL";
            this.radRBSQL.Size = new System.Drawing.Size(120, 18);
            this.radRBSQL.Text = "SQL Server";
            this.radRBSQL.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radRBSQL.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRBSQL_ToggleStateChanged);
            //
            // radTBUzytkownik
            //
            this.radTBUzytkownik.Location = new System.Drawing.Point(120, 96);
            this.radTBUzytkownik.Name = "radTBUzytkownik";
            this.radTBUzytkownik.Size = new System.Drawing.Size(240, 20);
            //
            // radTBHaslo
            //
            this.radTBHaslo.Location = new System.Drawing.Point(120, 124);
            this.radTBHaslo.Name = "radTBHaslo";
            this.radTBHaslo.PasswordChar = '*';
            this.radTBHaslo.Size = new System.Drawing.Size(240, 20);
            //
            // radDDLOperator
            //
            this.radDDLOperator.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLOperator.Location = new System.Drawing.Point(120, 166);
            this.radDDLOperator.Name = "radDDLOperator";
            this.radDDLOperator.Size = new System.Drawing.Size(150, 20);
            //
            // radBtnOperatorzy
            //
            this.radBtnOperatorzy.Location = new System.Drawing.Point(276, 164);
            this.radBtnOperatorzy.Name = "radBtnOperatorzy";
            this.radBtnOperatorzy.Size = new System.Drawing.Size(84, 24);
            this.radBtnOperatorzy.Text = "Pobierz";
            this.radBtnOperatorzy.Click += new System.EventHandler(this.radBtnOperatorzy_Click);
            //
            // radTBHasloOperatora
            //
            this.radTBHasloOperatora.Location = new System.Drawing.Point(120, 194);
            this.radTBHasloOperatora.Name = "radTBHasloOperatora";
            this.radTBHasloOperatora.PasswordChar = '*';
            this.radTBHasloOperatora.Size = new System.Drawing.Size(240, 20);
            //
            // radBtnOK
            //
            this.radBtnOK.Location = new System.Drawing.Point(186, 232);
            this.radBtnOK.Name = "radBtnOK";
            this.radBtnOK.Size = new System.Drawing.Size(84, 24);
            this.radBtnOK.Text = "OK";
            this.radBtnOK.Click += new System.EventHandler(this.radBtnOK_Click);
            //
            // radBtnAnuluj
            //
            this.radBtnAnuluj.Location = new System.Drawing.Point(276, 232);
            this.radBtnAnuluj.Name = "radBtnAnuluj";
            this.radBtnAnuluj.Size = new System.Drawing.Size(84, 24);
            this.radBtnAnuluj.Text = "Anuluj";
            this.radBtnAnuluj.Click += new System.EventHandler(this.radBtnAnuluj_Click);
            //
            // ParametryPolaczeniaGT
            //
            this.ClientSize = new System.Drawing.Size(374, 268);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.radLabel1, this.radLabel2, this.radLabel3, this.radLabel4, this.radLabel5, this.radLabel6,
                this.radTBSerwer, this.radTBBaza, this.radRBWindows, this.radRBSQL, this.radTBUzytkownik, this.radTBHaslo,
                this.radDDLOperator, this.radBtnOperatorzy, this.radTBHasloOperatora, this.radBtnOK, this.radBtnAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParametryPolaczeniaGT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry połączenia";
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox radTBSerwer;
        private Telerik.WinControls.UI.RadTextBox radTBBaza;
        private Telerik.WinControls.UI.RadRadioButton radRBWindows;
        private Telerik.WinControls.UI.RadRadioButton radRBSQL;
        private Telerik.WinControls.UI.RadTextBox radTBUzytkownik;
        private Telerik.WinControls.UI.RadTextBox radTBHaslo;
        private Telerik.WinControls.UI.RadButton radBtnOperatorzy;
        private Telerik.WinControls.UI.RadDropDownList radDDLOperator;
        private Telerik.WinControls.UI.RadTextBox radTBHasloOperatora;
        private Telerik.WinControls.UI.RadButton radBtnOK;
        private Telerik.WinControls.UI.RadButton radBtnAnuluj;
    }
}
