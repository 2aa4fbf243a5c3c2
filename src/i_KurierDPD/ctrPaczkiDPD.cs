/*
 * Edits a shipment's parcels in a grid and converts between grid rows and _Paczka objects.
 * WyswietlPaczki fills the grid from a list, numbering rows from 1, and ZwrocPaczki reads the rows
 * back. While the user edits, the handlers give a new row the next Lp. They also fill its
 * defaults, either from application settings or by checking only Wymiary. When Wymiary is
 * unchecked on a row, its X, Y and Z cells are locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;


using PomocneRad;

namespace i_KurierDPD
{
    public partial class ctrPaczkiDPD : UserControl
    {
        public ctrPaczkiDPD()
        {
            InitializeComponent();
            // This static setting switches every RadGridView to Polish texts.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PL_RadGridViewProvider();
        }

        private void radGridView1_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads every grid row into a _Paczka. When Wymiary is unchecked, X, Y and Z are ignored
        /// and passed as 0. Gives null, after a message, when a row cannot be read.
        /// </summary>
        public List<_Paczka> ZwrocPaczki()
        {
            List<_Paczka> paczki = new List<_Paczka>();

            // A parse or cast failure, such as an empty Waga, is shown and gives no list, so no
            // parcel is dropped from the shipment unnoticed.
            try
            {
                for (int i = 0; i < radGridView1.RowCount; i++)
                {
                    // A null Wymiary makes this cast throw, which the catch below turns into a
                    // message and a null result.
                    if ((Boolean)radGridView1.Rows[i].Cells["Wymiary"].Value)
                    {
                        paczki.Add(new _Paczka(radGridView1.Rows[i].Cells["Zawartość"].Value.ToString(),
                            Decimal.Parse(radGridView1.Rows[i].Cells["Waga"].Value.ToString()),
                            true,
                            Decimal.Parse(radGridView1.Rows[i].Cells["X"].Value.ToString()),
                            Decimal.Parse(radGridView1.Rows[i].Cells["Y"].Value.ToString()),
                            Decimal.Parse(radGridView1.Rows[i].Cells["Z"].Value.ToString())));
                    }
                    else
                    {
                        // For example, the row "Dokumenty", 1.5, unchecked, with X 30 gives
                        // _Paczka("Dokumenty", 1.5, false, 0, 0, 0), so stale dimensions are not
                        // passed on.
                        paczki.Add(new _Paczka(radGridView1.Rows[i].Cells["Zawartość"].Value.ToString(),
                            Decimal.Parse(radGridView1.Rows[i].Cells["Waga"].Value.ToString()), false, 0, 0, 0));
                    }
                }

            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Niepoprawne dane paczki: {0}", ex.Message), "Paczki");
                // Callers must tell null, meaning bad data, from an empty list, which an empty
                // grid gives.
                paczki = null;
            }
            finally { };

            return paczki;
        }

        public void WyswietlPaczki( List<_Paczka> paczki)
        {
            // Old rows are removed first, so repeated calls show only the given list.
            radGridView1.Rows.Clear();

            for (int i = 0; i < paczki.Count; i++)
            {
                // The argument order must match the grid's column order: Lp, Zawartość, Waga,
                // Wymiary, X, Y, Z. Lp is the position in the list plus one.
                radGridView1.Rows.Add(i + 1, paczki[i].Zawartosc, paczki[i].Waga, paczki[i].PodanoWymiary,
                    paczki[i].WymiarX, paczki[i].WymiarY, paczki[i].WymiarZ);   
            }
        }

        private void radGridView1_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            
        }

        private void radGridView1_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // When the user starts typing the first row into an empty grid, that row is numbered
            // 1.
            if (e.RowIndex==-1 && radGridView1.Rows.Count==0)
            {
                e.Row.Cells["Lp"].Value = 1;
            }
            else
            {
                // Only an unnumbered row gets a number, so editing an existing row keeps its Lp.
                // For example, if the last row has Lp 3, the new row gets 4.
                if( e.Row.Cells["Lp"].Value == null)
                {
                    int licznik = int.Parse(radGridView1.Rows[radGridView1.Rows.Count-1].Cells["Lp"].Value.ToString());
                    e.Row.Cells["Lp"].Value = licznik + 1;
                }
            }
        }

        private void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Only an edit of the Wymiary checkbox changes whether the dimension cells are locked.
            if( radGridView1.CurrentRow.Cells["wymiary"].IsCurrent)
            {
                Boolean jest = (Boolean)radGridView1.CurrentRow.Cells["Wymiary"].Value;

                // The lock applies to this row only.
                if (!jest)
                {
                    radGridView1.CurrentRow.Cells["X"].ReadOnly=true;
                    radGridView1.CurrentRow.Cells["Y"].ReadOnly = true;
                    radGridView1.CurrentRow.Cells["Z"].ReadOnly = true;  
                }
                else
                {
                    radGridView1.CurrentRow.Cells["X"].ReadOnly = false;
                    radGridView1.CurrentRow.Cells["Y"].ReadOnly = false;
                    radGridView1.CurrentRow.Cells["Z"].ReadOnly = false;  
                }
            }
        }

        private void radGridView1_UserAddingRow(object sender, GridViewRowCancelEventArgs e)
        {
            
        }

        private void radGridView1_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // This setting decides whether a new row gets a full set of stored defaults or only a
            // checked Wymiary.
            if (Properties.Settings.Default.Paczki_AutoDodawanie_Checked)
            {
                // A new row is numbered one past the current row count; with 2 rows it gets 3.
                radGridView1.CurrentRow.Cells["Lp"].Value = radGridView1.RowCount + 1;
                radGridView1.CurrentRow.Cells["Zawartość"].Value = Properties.Settings.Default.Paczka_Zawartosc_Tekst;
                radGridView1.CurrentRow.Cells["Waga"].Value = Properties.Settings.Default.Paczka_Waga_Wartosc;
                radGridView1.CurrentRow.Cells["Wymiary"].Value = Properties.Settings.Default.Paczka_Wymiary_Checked;
                radGridView1.CurrentRow.Cells["X"].Value = Properties.Settings.Default.Paczka_Size_X_Wartosc;
                radGridView1.CurrentRow.Cells["Y"].Value = Properties.Settings.Default.Paczka_Size_Y_Wartosc;
                radGridView1.CurrentRow.Cells["Z"].Value = Properties.Settings.Default.Paczka_Size_Z_Wartosc;
            }
            else
            {
                // Wymiary starts checked, so X, Y and Z stay editable and ZwrocPaczki reads them.
                radGridView1.CurrentRow.Cells["Wymiary"].Value = true;
            }
        }
    }
}
