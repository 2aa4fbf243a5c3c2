using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_KurierDPD
{
    partial class ctrUzytkownicyDPD
    {
        private IContainer components = null;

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
            GridViewTextBoxColumn kolumnaid_Identyfikacja = new GridViewTextBoxColumn();
            GridViewComboBoxColumn kolumnaid_user = new GridViewComboBoxColumn();
            GridViewTextBoxColumn kolumnalogin = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnapassword = new GridViewTextBoxColumn();
            GridViewTextBoxColumn kolumnamasterFID = new GridViewTextBoxColumn();
            this.radGridUzytkownicy = new RadGridView();
            ((ISupportInitialize)(this.radGridUzytkownicy)).BeginInit();
            ((ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            kolumnaid_Identyfikacja.FieldName = "id_Identyfikacja";
            kolumnaid_Identyfikacja.HeaderText = "Id";
            kolumnaid_Identyfikacja.Name = "id_Identyfikacja";
            kolumnaid_Identyfikacja.Width = 40;
            kolumnaid_Identyfikacja.IsVisible = false;
            kolumnaid_Identyfikacja.ReadOnly = true;
            kolumnaid_user.FieldName = "id_user";
            kolumnaid_user.HeaderText = "Użytkownik";
            kolumnaid_user.Name = "id_user";
            kolumnaid_user.Width = 150;
            kolumnaid_user.DisplayMember = "Nazwa";
            kolumnaid_user.ValueMember = "id_usera";
            kolumnalogin.FieldName = "login";
            kolumnalogin.HeaderText = "Login";
            kolumnalogin.Name = "login";
            kolumnalogin.Width = 100;
            kolumnapassword.FieldName = "password";
            kolumnapassword.HeaderText = "Hasło";
            kolumnapassword.Name = "password";
            kolumnapassword.Width = 100;
            kolumnamasterFID.FieldName = "masterFID";
            kolumnamasterFID.HeaderText = "Master FID";
            kolumnamasterFID.Name = "masterFID";
            kolumnamasterFID.Width = 80;
            this.radGridUzytkownicy.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            kolumnaid_Identyfikacja,
            kolumnaid_user,
            kolumnalogin,
            kolumnapassword,
            kolumnamasterFID});
            this.radGridUzytkownicy.Bounds = new Rectangle(0, 0, 409, 255);
            this.radGridUzytkownicy.Name = "radGridUzytkownicy";
            this.radGridUzytkownicy.Dock = DockStyle.Fill;
            this.radGridUzytkownicy.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.radGridUzytkownicy.MasterTemplate.AllowDeleteRow = false;
            this.radGridUzytkownicy.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.radGridUzytkownicy.MasterTemplate.EnableGrouping = false;
            this.radGridUzytkownicy.ShowGroupPanel = false;
            this.radGridUzytkownicy.CellEndEdit += this.radGridUzytkownicy_CellEndEdit;
            this.radGridUzytkownicy.UserAddedRow += this.radGridUzytkownicy_UserAddedRow;
            // 
            // ctrUzytkownicyDPD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.AddRange(new Control[] {
            this.radGridUzytkownicy});
            this.Name = "ctrUzytkownicyDPD";
            this.Size = new Size(409, 255);
            ((ISupportInitialize)(this.radGridUzytkownicy.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.radGridUzytkownicy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadGridView radGridUzytkownicy;
    }
}
