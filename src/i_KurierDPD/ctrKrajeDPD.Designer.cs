namespace i_KurierDPD
{
    partial class ctrKrajeDPD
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
            this.radGridKraje = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridKraje
            // 
            this.radGridKraje.BackColor = System.Drawing.SystemColors.Control;
            this.radGridKraje.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridKraje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridKraje.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridKraje.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridKraje.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridKraje.Location = new System.Drawing.Point(0, 0);
            this.radGridKraje.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridKraje.Name = "radGridKraje";
            this.radGridKraje.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radGridKraje.ShowGroupPanel = false;
            this.radGridKraje.Size = new System.Drawing.Size(409, 255);
            this.radGridKraje.TabIndex = 0;
            this.radGridKraje.Text = "radGridView1";
            this.radGridKraje.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridKraje_CellEndEdit);
            this.radGridKraje.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.radGridKraje_UserAddedRow);
            // 
            // ctrKrajeDPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridKraje);
            this.Name = "ctrKrajeDPD";
            this.Size = new System.Drawing.Size(409, 255);
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridKraje)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView radGridKraje;
    }
}
